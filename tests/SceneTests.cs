/*
 * Builds a fresh Scene in each test and feeds it scripted input words through Frame. Each test
 * then checks the returned status text: camera bounds, the talk dialogue ending in a scene change,
 * the sign's lines, and quitting.
 */
using UnityEngine;
using Xunit;

public class SceneTests
{
    [Fact]
    public void ArrowKeysPanTheCameraWithinItsBound()
    {
        var scene = new Scene();
        for (int i = 0; i < 10; i++)
        {
            scene.Frame("RightArrow");
        }
        // Eleven RightArrow frames leave the camera at its bound of 2, and one LeftArrow frame
        // then gives 1.80.
        Assert.StartsWith("camera x=2.00 cursor=custom ", scene.Frame("RightArrow"));
        Assert.StartsWith("camera x=1.80", scene.Frame("LeftArrow"));
    }

    [Fact]
    public void TalkPlaysTheDialogueThenChangesScene()
    {
        var scene = new Scene();
        // Before "talk" the box is hidden, so "next" does nothing.
        Assert.Contains("dialog=''", scene.Frame("next"));
        Assert.EndsWith("dialog='Halt!' guard=Point scene=", scene.Frame("talk"));
        Assert.Contains("dialog='Go away.'", scene.Frame("next"));
        Assert.EndsWith("dialog='' guard=Point scene=Castle", scene.Frame("next"));
    }

    [Fact]
    public void SignShowsItsLinesAndStaysOnTheLast()
    {
        var scene = new Scene();
        Assert.Contains("sign='Welcome!'", scene.Frame("look"));
        // The first click's text is not checked; after the second click the sign shows its last
        // line.
        scene.Frame("sign");
        Assert.Contains("sign='Castle: east.'", scene.Frame("sign"));
    }

    [Fact]
    public void QuitQuitsTheGame()
    {
        new Scene().Frame("quit");
        Assert.True(Application.hasQuit);
    }
}
