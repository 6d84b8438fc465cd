// Plain stand-in for the Unity engine: the members the scripts use, and the engine's part that runs them.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public bool activeSelf;
    public void SetActive(bool value) => activeSelf = value;
}

public class Collider { }

public enum CursorLockMode { None, Locked }

public static class Cursor
{
    public static bool visible = true;
    public static CursorLockMode lockState;
}

public static class Time
{
    public static float time;
}

public static class Input
{
    public static int buttonDown = -1;
    public static bool GetMouseButtonDown(int button) => button == buttonDown;
}

public class WaitForSeconds
{
    public readonly float end;
    public WaitForSeconds(float seconds) => end = Time.time + seconds;
}

public class MonoBehaviour
{
    readonly List<IEnumerator> coroutines = new();

    /// <summary>
    /// Unlike Unity's, which returns nothing and reaches every script on the object, this calls
    /// only this script's non-public method and returns its result.
    /// </summary>
    public object SendMessage(string methodName, params object[] args) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);

    public void StartCoroutine(string methodName)
    {
        var coroutine = (IEnumerator)SendMessage(methodName);
        if (coroutine.MoveNext()) coroutines.Add(coroutine);
    }

    public void StopAllCoroutines() => coroutines.Clear();

    public void RunCoroutines()
    {
        foreach (var coroutine in coroutines.ToArray())
            if (!(coroutine.Current is WaitForSeconds wait && wait.end > Time.time) && !coroutine.MoveNext())
                coroutines.Remove(coroutine);
    }
}
