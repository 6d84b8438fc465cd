/*
 * Hides and locks the mouse cursor once, when the object starts.
 */
using UnityEngine;

public class cursor_locknhide : MonoBehaviour
{
    void Start()
    {
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
    }

    void Update()
    {
        
    }
}
