/*
 * Swaps the system cursor for the assigned texture at startup, hotspot at top-left.
 */
using UnityEngine;

public class Cursor : MonoBehaviour
{
    [SerializeField] private Texture2D cursor;

    private void Start()
    {
        UnityEngine.Cursor.SetCursor(cursor, Vector3.zero, CursorMode.ForceSoftware);
    }
}
