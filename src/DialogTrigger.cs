/*
 * Starts its Dialogue on the DialogManager found in the scene.
 */
using UnityEngine;

public class DialogTrigger : MonoBehaviour
{
    public Dialogue dialogue;

    public void TriggerDialog()
    {
        FindObjectOfType<DialogManager>().StartDialogue(dialogue);
    }
}
