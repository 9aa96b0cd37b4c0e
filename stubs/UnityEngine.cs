// Stands in for the parts of Unity that the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    // Calls the method of that name, public or private
    public void SendMessage(string methodName, object value = null)
    {
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Invoke(this, value == null ? null : new[] { value });
    }
}

public class Rigidbody2D
{
    public Vector2 velocity;
    // An impulse adds the force to the velocity (mass 1)
    public void AddForce(Vector2 force, ForceMode2D mode) => velocity += force;
}

public class AudioSource
{
    public int timesPlayed;
    public void Play() => timesPlayed++;
}

public class GameObject
{
    public string name;
    public GameObject(string name) => this.name = name;
}

public class Collision2D
{
    public GameObject gameObject;
}

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) => (this.x, this.y) = (x, y);
    public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
    public override string ToString() => $"({x}, {y})";
}

public enum ForceMode2D { Impulse }
public enum KeyCode { A, D, Space, LeftArrow, RightArrow, UpArrow }

public static class Input
{
    // The keys pressed down in this frame
    public static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
    public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
}

public static class Application
{
    public static event Action quitting;
    public static void Quit() => quitting?.Invoke();
}
