// A plain stand-in for the Unity engine: only the members the game's scripts use; no physics, no renderer.
namespace UnityEngine;

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
}
public struct Vector3
{
    /// <summary>
    /// This Vector3 has no z, unlike Unity's.
    /// </summary>
    public float x, y;
    public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3 { x = a.x - b.x, y = a.y - b.y };
}
public class Transform { public Vector3 position; }
public class Rigidbody2D { public Vector2 velocity; }
public class Collision2D { public GameObject gameObject; }
public enum KeyCode { A, D, S, W }
public static class Input
{
    public static HashSet<string> held = new(); // a KeyCode held is its lower-case name
    public static bool GetKey(string name) => held.Contains(name);
    public static bool GetKey(KeyCode key) => GetKey(key.ToString().ToLower());
}
public class GameObject
{
    public static List<GameObject> all = new();
    public string name;
    public bool active = true;
    public Transform transform = new();
    public List<object> components = new();
    public GameObject(string name) { this.name = name; all.Add(this); }
    public static GameObject Find(string name) => all.Find(g => g.active && g.name == name);
    public void SetActive(bool value) => active = value;
}
public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// A missing component throws here, since First() finds none, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.components.OfType<T>().First();
}
