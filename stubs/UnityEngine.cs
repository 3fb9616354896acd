// A plain stand-in for the Unity engine: only what src/ and example/ call.
using System.Collections;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
    {
        Vector3 d = target + current * -1;
        float length = MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        return length <= maxDistanceDelta ? target : current + d * (maxDistanceDelta / length);
    }
    public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
}

public static class Mathf
{
    public static float MoveTowards(float current, float target, float maxDelta) =>
        MathF.Abs(target - current) <= maxDelta ? target : current + MathF.Sign(target - current) * maxDelta;
}

public static class Time
{
    /// <summary>
    /// A constant here, while Unity's deltaTime is a property that changes from frame to frame.
    /// </summary>
    public const float deltaTime = 0.02f;
}

public enum KeyCode { Q, E }

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static HashSet<KeyCode> keys = new();
    /// <summary>
    /// An unset axis gives 0 here, unlike Unity, which throws for an undefined axis name.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    public static bool GetKey(KeyCode key) => keys.Contains(key);
}

public class Transform
{
    public Vector3 position;
    float angle;
    /// <summary>
    /// x and y are ignored here, while Unity rotates about all three axes.
    /// </summary>
    public void Rotate(float x, float y, float z) => angle += z * MathF.PI / 180;
    public void Translate(Vector3 translation)
    {
        float cos = MathF.Cos(angle), sin = MathF.Sin(angle);
        position += new Vector3(translation.x * cos - translation.y * sin, translation.x * sin + translation.y * cos, translation.z);
    }
}

public class GameObject
{
    public string name;
    public Transform transform = new();
}

public class Component
{
    public GameObject gameObject = new();
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component
{
    public List<IEnumerator> coroutines = new();
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext()) coroutines.Add(routine);
    }
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public class Camera : Component
{
    public float orthographicSize;
}

public class AudioSource
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

public class SpriteRenderer
{
    public Sprite sprite;
}

public class Sprite { }
public class Collider2D : Component { }
public class Collision2D { }
