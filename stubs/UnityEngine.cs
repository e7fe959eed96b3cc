// Stand-in for the Unity engine: the members the scripts use, and a frame step that runs them.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    static List<GameObject> all = new();
    internal static List<(float at, MonoBehaviour script, string method)> invokes = new();
    internal static float time;

    public string name;
    public bool activeSelf = true;
    public Transform transform = new();
    internal List<MonoBehaviour> scripts = new();

    public GameObject(string name)
    {
        this.name = name;
        all.Add(this);
    }

    public static implicit operator bool(GameObject o) => o != null;

    public GameObject gameObject => this;

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var script = new T { gameObject = this };
        scripts.Add(script);
        return script;
    }

    /// <summary>
    /// Methods are found by reflection, public or not; a script without the method is skipped
    /// silently here, where Unity logs an error unless the call is told no receiver is required.
    /// </summary>
    public void SendMessage(string method) => scripts.ForEach(s => Call(s, method));

    static void Call(MonoBehaviour script, string method) =>
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);

    public static void Frame(float seconds)
    {
        time += seconds;
        foreach (var s in all.SelectMany(o => o.scripts))
            if (s.gameObject.activeSelf)
            {
                if (!s.started)
                    Call(s, "Start");
                s.started = true;
                Call(s, "Update");
            }
        foreach (var i in invokes.Where(i => i.at <= time).ToList())
        {
            invokes.Remove(i);
            Call(i.script, i.method);
        }
        Input.pressed = null;
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    internal bool started;

    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.scripts.OfType<T>().FirstOrDefault();

    public void Invoke(string method, float delay) => GameObject.invokes.Add((GameObject.time + delay, this, method));
}

public class Transform
{
    public Vector3 localScale = Vector3.One;
}

public class RectTransform : Transform { }

public class Sprite { }

public static class AudioListener
{
    public static float volume = 1;
}

public enum KeyCode { Escape }

public static class Input
{
    public static KeyCode? pressed;

    public static bool GetKeyDown(KeyCode key) => pressed == key;
}

public static class PlayerPrefs
{
    /// <summary>
    /// Values live only in memory for one run, where Unity's PlayerPrefs also saves them to disk.
    /// </summary>
    static Dictionary<string, int> ints = new();

    public static int GetInt(string key, int value = 0) => ints.GetValueOrDefault(key, value);

    public static void SetInt(string key, int value) => ints[key] = value;

    public static bool HasKey(string key) => ints.ContainsKey(key);
}
