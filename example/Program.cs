// The example: does the engine's part, building one scene of src/ in code.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using TMPro;

public class Scene
{
    /// <summary>
    /// SceneTests expects the camera to stop at x=2.00 after repeated RightArrow frames, so these
    /// two values bound the pan.
    /// </summary>
    CameraMove cameraMove = new CameraMove { xMin = -2, xMax = 2 };
    DialogSystem sign = new DialogSystem { text = new TextMeshPro(), dialogLines = new List<DialogLine> { new DialogLine { line = "Welcome!" }, new DialogLine { line = "Castle: east." } } };
    Animator guard = new Animator();
    DialogManager dialogManager = new DialogManager { dialogBox = new GameObject(), dialogueText = new TextMeshPro() };
    /// <summary>
    /// Keyed by the exact input word that Frame receives, so typing a key's name clicks that
    /// button.
    /// </summary>
    Dictionary<string, MonoBehaviour> buttons;

    public Scene()
    {
        var cursor = new Cursor();
        // The field is non-public, so reflection sets it. It has to be in place before the Start
        // loop below runs; the tests then expect cursor=custom in the report.
        typeof(Cursor).GetField("cursor", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(cursor, new Texture2D());
        var sceneChanger = new SceneChanger();
        // The first sentence also drives the guard's Animator to "Point". After the last sentence,
        // onDialogEnd loads the "Castle" scene.
        var trigger = new DialogTrigger { dialogue = new Dialogue
        {
            sentences = new[] { new DialogLine { line = "Halt!", animator = guard, animationToPlay = "Point" }, new DialogLine { line = "Go away." } },
            onDialogEnd = Event(() => sceneChanger.ChangeScene("Castle"))
        } };
        // The dialog starts hidden. Frame ignores "next" while the box is hidden, so the dialogue
        // can only begin through "talk".
        dialogManager.dialogBox.SetActive(false);
        buttons = new Dictionary<string, MonoBehaviour>
        {
            ["talk"] = new MyButton { onClick = Event(trigger.TriggerDialog) },
            ["next"] = new TestButton { onclick = Event(dialogManager.DisplayNextSentence) },
            ["sign"] = new MyButton { onClick = Event(sign.Nextline) },
            ["quit"] = new MyButton { onClick = Event(new Quit().QuitGame) }
        };
        // Start is sent by name, as Unity does for its messages, to the four buttons plus
        // cameraMove, cursor and sign. dialogManager and trigger never get Start.
        foreach (var script in new List<MonoBehaviour>(buttons.Values) { cameraMove, cursor, sign })
        {
            script.SendMessage("Start");
        }
    }

    /// <summary>
    /// Wraps one delegate in a UnityEvent with a single listener, so buttons can take plain method
    /// groups.
    /// </summary>
    static UnityEvent Event(Action call)
    {
        var unityEvent = new UnityEvent();
        unityEvent.AddListener(call);
        return unityEvent;
    }

    /// <summary>
    /// Handles one input word per frame. An arrow name is held for this frame only. A known button
    /// name is clicked. Any other word, such as "look", just advances a frame. Then the camera
    /// updates and the state is reported.
    /// </summary>
    public string Frame(string input)
    {
        if (input == "LeftArrow" || input == "RightArrow")
        {
            // Enum.Parse needs the exact member name; the test above guarantees it is one of the
            // two.
            Input.held.Add(Enum.Parse<KeyCode>(input));
        }
        else if (buttons.TryGetValue(input, out var button) && (input != "next" || dialogManager.dialogBox.activeSelf))
        {
            button.SendMessage("OnMouseDown");
        }
        cameraMove.SendMessage("Update");
        // Without clearing, an arrow would stay held and keep panning on later frames.
        Input.held.Clear();
        // Invariant culture keeps the decimal point a "." everywhere, for example "x=1.80". A
        // hidden dialog prints as '' and a null scene prints as nothing.
        return FormattableString.Invariant($"camera x={cameraMove.transform.position.x:0.00} cursor={(UnityEngine.Cursor.texture != null ? "custom" : "default")} sign='{sign.text.text}' dialog='{(dialogManager.dialogBox.activeSelf ? dialogManager.dialogueText.text : "")}' guard={guard.playing} scene={SceneManager.loaded}");
    }

    public static void Main()
    {
        var scene = new Scene();
        string line;
        // Ends at end of input, or once the quit button has set Application.hasQuit.
        while (!Application.hasQuit && (line = Console.ReadLine()) != null)
        {
            Console.WriteLine(scene.Frame(line));
        }
    }
}
