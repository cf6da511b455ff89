// Stands in for the Unity engine and its Android bridge; AndroidJavaClass only records calls.
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
    public bool destroyed, kept;
    /// <summary>
    /// Destroy sets a flag at once, whereas Unity destroys the object after the current Update
    /// loop.
    /// </summary>
    public static void Destroy(Object obj) => obj.destroyed = true;
    public static void DontDestroyOnLoad(Object target) => target.kept = true;
}

public class GameObject : Object
{
    public Transform transform = new();
    /// <summary>
    /// Unlike Unity, AddComponent runs no Awake or OnEnable and never schedules Start.
    /// </summary>
    public T AddComponent<T>() where T : MonoBehaviour, new() => new T { gameObject = this };
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class Transform
{
    public Vector3 position;
    public void Translate(float x, float y, float z) { position.x += x; position.y += y; position.z += z; }
}

public struct Vector3
{
    public float x, y, z;
    public override string ToString() => $"({x}, {y}, {z})";
}

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
}

public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

public struct Touch { public TouchPhase phase; public Vector2 deltaPosition; }

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static List<Touch> touches = new();
    public static int touchCount => touches.Count;
    /// <summary>
    /// An unset axis gives 0 here, where Unity throws ArgumentException.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    public static Touch GetTouch(int index) => touches[index];
}

public static class Time { public static float deltaTime; }

public static class Screen { public static int width, height; }

public class AndroidJavaObject
{
    public string name;
    public AndroidJavaObject(string name) => this.name = name;
    public override string ToString() => name;
}

public class AndroidJavaClass : AndroidJavaObject
{
    public static List<string> calls = new();
    public AndroidJavaClass(string className) : base(className) { }
    public void CallStatic(string methodName, params object[] args) => calls.Add($"{name}.{methodName}({string.Join(", ", args)})");
    public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject(name + "." + fieldName);
}
