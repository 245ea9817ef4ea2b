/*
 * Runs a Dialogue one sentence at a time: StartDialogue shows the box and first sentence, each
 * DisplayNextSentence call advances, and stepping past the last invokes onDialogEnd and hides the
 * box.
 */
using UnityEngine;
using TMPro;

public class DialogManager : MonoBehaviour
{
    public GameObject dialogBox;
    public TextMeshPro dialogueText;

    private Dialogue currentDialogue;
    private int currentLine;

    public void StartDialogue(Dialogue dialogue)
    {
        currentDialogue = dialogue;
        // Starts at -1 so the increment in DisplayNextSentence lands on index 0.
        currentLine = -1;
        dialogBox.SetActive(true);
        DisplayNextSentence();
    }

    public void DisplayNextSentence()
    {
        currentLine++;

        // With three sentences the fourth call reaches index 3 and ends; an empty array ends at
        // once.
        if (currentLine >= currentDialogue.sentences.Length)
        {
            EndDialogue();
            return;
        }

        dialogueText.text = currentDialogue.sentences[currentLine].line;

        // Lines without an animator only change the text.
        if (currentDialogue.sentences[currentLine].animator != null)
        {
            currentDialogue.sentences[currentLine].animator.Play(currentDialogue.sentences[currentLine].animationToPlay);
        }
    }

    void EndDialogue()
    {
        currentDialogue.onDialogEnd.Invoke();

        dialogBox.SetActive(false);
        Debug.Log("End of conversation.");
    }
}
