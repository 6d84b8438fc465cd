/*
 * Drives three Unity scripts from console lines. Each script gets one Start call and the cursor
 * state is reported. After that, every line may advance the clock, press a mouse button or fire a
 * trigger, then each script updates and runs its coroutines, and the five objects' on/off states
 * are printed.
 */
using UnityEngine;

var objects = new[] { new GameObject(), new GameObject(), new GameObject(), new GameObject(), new GameObject() };
var camera = new camera_change { camera_input = objects[0], button_text_input = objects[1] };
var shoot = new shoot_resonance { blood_overlay = objects[2], muzzle_flash = objects[3], muzzle_sfx = objects[4] };
MonoBehaviour[] scripts = { camera, new cursor_locknhide(), shoot };
foreach (var script in scripts) script.SendMessage("Start");
Console.WriteLine($"cursor visible={Cursor.visible} lockState={Cursor.lockState}");
Console.WriteLine("camera button_text blood_overlay muzzle_flash muzzle_sfx");
for (string line; (line = Console.ReadLine()) != null;)
{
    if (float.TryParse(line, out var seconds)) Time.time += seconds;
    // Any other line sets -1, so a click or right press lasts only for the step it is typed on.
    Input.buttonDown = line == "click" ? 0 : line == "right" ? 1 : -1;
    if (line == "enter") camera.SendMessage("OnTriggerEnter", new Collider());
    if (line == "exit") camera.SendMessage("OnTriggerExit", new Collider());
    foreach (var script in scripts)
    {
        script.SendMessage("Update");
        script.RunCoroutines();
    }
    Console.WriteLine(string.Join(" ", objects.Select(o => o.activeSelf ? "on" : "off")));
}
