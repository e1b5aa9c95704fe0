// Plain stand-in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3)
    {
        public static Vector3 zero => Vector3.Zero;
    }
}
public enum Color { red }
public struct LayerMask;
public class WaitForFixedUpdate;
public record struct Ray(Vector3 origin, Vector3 direction);
public record struct RaycastHit(Vector3 point, Transform transform);
public record Collision(GameObject gameObject);
public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
    public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
}
public static class Application
{
    public static void Quit() => Console.WriteLine("Quit");
}
public class GameObject(string name)
{
    public string name = name, tag;
    private List<Component> components = [];
    public Transform transform => GetComponent<Transform>() ?? AddComponent<Transform>();
    public bool CompareTag(string tag) => this.tag == tag;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        component.SendMessage("Awake");
        component.SendMessage("OnEnable");
        return component;
    }
}
public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    /// <summary>
    /// Unlike Unity, only this component's non-public methods are found, and a missing one is
    /// silently skipped.
    /// </summary>
    public void SendMessage(string methodName, params object[] args) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, args);
}
public class Transform : Component
{
    public Vector3 position, forward = Vector3.UnitZ, up = Vector3.UnitY;
}
public class LineRenderer : Component
{
    public Vector3[] positions;
    public void SetPositions(Vector3[] positions) => this.positions = [.. positions];
}
public class Rigidbody : Component
{
    public Vector3 velocity;
    public void AddForce(Vector3 force)
    {
        // Unlike Unity, the force acts at once, with mass 1 and a fixed 0.02-second step.
        velocity += force * 0.02f;
        transform.position += velocity * 0.02f;
    }
}
public class MonoBehaviour : Component
{
    private List<IEnumerator> routines = [];
    public void StartCoroutine(IEnumerator routine)
    {
        routine.MoveNext();
        routines.Add(routine);
    }
    public void StopAllCoroutines() => routines.Clear();
    public void Frame()
    {
        SendMessage("Update");
        routines.RemoveAll(routine => !routine.MoveNext());
    }
}
public static class Physics
{
    public static List<GameObject> colliders = [];
    /// <summary>
    /// Unlike Unity, layerMask is ignored, the first listed collider within one unit of the ray's
    /// line wins, and its centre is the hit point.
    /// </summary>
    public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance, LayerMask layerMask)
    {
        Vector3 direction = Vector3.Normalize(ray.direction);
        foreach (GameObject collider in colliders)
        {
            hit = new RaycastHit(collider.transform.position, collider.transform);
            Vector3 centre = hit.point - ray.origin;
            if (centre.Length() <= maxDistance && Vector3.Cross(centre, direction).Length() <= 1f)
            {
                return true;
            }
        }
        hit = default;
        return false;
    }
}
