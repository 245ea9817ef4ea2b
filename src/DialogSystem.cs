/*
 * Shows one entry of dialogLines at a time, starting with the first; Nextline advances and then
 * stays on the last entry.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class DialogSystem : MonoBehaviour
{
    public TextMeshPro text;
    public List<DialogLine> dialogLines;
    private int currentLine;

    void Start()
    {
        text.text = dialogLines[currentLine].line;
    }

    public void Nextline()
    {
        // With 4 lines the index stops at 3.
        currentLine = Mathf.Min(currentLine + 1, dialogLines.Count - 1);
        text.text = dialogLines[currentLine].line;
    }


    void Update()
    {
      
    }
}
