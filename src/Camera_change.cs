/*
 * Toggles two assigned objects on when a collider enters this trigger and off when it exits.
 */
using UnityEngine;

public class camera_change : MonoBehaviour
{
    public GameObject camera_input;
    public GameObject button_text_input;

    void Start()
    {
    }

    void Update()
    {

    }

    void OnTriggerEnter(Collider camera_area)
    {
        camera_input.SetActive(true);
        button_text_input.SetActive(true);
    }

    /// <summary>
    /// Any exit hides both, even if another collider is still inside.
    /// </summary>
    void OnTriggerExit(Collider camera_area)
    {
        camera_input.SetActive(false);
        button_text_input.SetActive(false);
    }
}
