/*
 * Dialogue data: lines of text, each optionally playing a named state on an animator, and an event
 * fired after the last.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UIElements;

[System.Serializable]
public struct DialogLine {
    [TextArea(3,10)]
    public string line;
    public Animator animator;
    public string animationToPlay;
    
}

[System.Serializable]
public class Dialogue
{
    public DialogLine[] sentences;
    public UnityEvent onDialogEnd;
}
