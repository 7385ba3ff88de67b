// Stand-in for the Unity engine: only the members that src/ and example/ call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    private static readonly List<Object> creados = new();

    public Object() => creados.Add(this);

    /// <summary>
    /// Returns every object ever created, inactive ones included, whereas Unity's FindObjectsOfType
    /// skips inactive objects by default.
    /// </summary>
    public static T[] FindObjectsOfType<T>() => creados.OfType<T>().ToArray();
}

public class Component : Object
{
    public GameObject gameObject;

    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class MonoBehaviour : Component
{
}

public class Collider2D : Component
{
}

public class BoxCollider2D : Collider2D
{
    public bool isTrigger;
}

public class Transform
{
    public Vector2 position;
}

public class GameObject : Object
{
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new();

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };

    public void SendMessage(string name, object arg) // Llama ese método, aun privado, en cada componente
    {
        foreach (Component componente in FindObjectsOfType<Component>().Where(c => c.gameObject == this))
        {
            componente.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)?.Invoke(componente, arg == null ? null : new[] { arg });
        }
    }
}

public record struct Vector2(float x, float y);

public static class Random
{
    /// <summary>
    /// Excludes max, unlike Unity's float Range, which can return it.
    /// </summary>
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public enum KeyCode
{
    Space
}

public static class Input
{
    public static KeyCode? frameKey; // La pone el motor en cada frame

    public static bool GetKeyDown(KeyCode key) => frameKey == key;
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}
