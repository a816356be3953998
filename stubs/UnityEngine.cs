//Stand-in for Unity: only what PlayerMove uses, in 2D, rays straight up or down
namespace UnityEngine;
public record struct Vector2(float x, float y)
{
    public static Vector2 down => new(0, -1);
    public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
}
public record struct Bounds(Vector2 center, Vector2 size);
public record struct RaycastHit2D(BoxCollider2D collider)
{
    public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
}
public enum Color { red }
public enum KeyCode { Space }
public class Transform
{
    public Transform parent;
    public Vector2 position, right = new(1, 0), up = new(0, 1);
    /// <summary>
    /// Throws when no component matches, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => Component.all.Where(c => c.transform == this).OfType<T>().First();
}
public class Component
{
    public static List<Component> all = new();
    public string name;
    public int layer;
    public Transform transform = new();
    public Component() => all.Add(this);
    public T GetComponent<T>() => transform.GetComponent<T>();
}
public class MonoBehaviour : Component { }
public class Rigidbody2D : Component { public Vector2 velocity; }
public class BoxCollider2D : Component { public Bounds bounds; }
public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static KeyCode? keyDown;
    public static float GetAxis(string axisName) => axes[axisName];
    public static bool GetKeyDown(KeyCode key) => key == keyDown;
}
public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
    public static void DrawRay(Vector2 start, Vector2 dir, Color color, float duration) { }
}
public static class LayerMask
{
    static string[] layers = { "Default", "Ground" };
    public static int GetMask(string layerName) => 1 << Array.IndexOf(layers, layerName);
}
public static class Physics2D
{
    /// <summary>
    /// Checks only vertical overlap, ignoring x, and returns the first match in creation order,
    /// where Unity returns the nearest hit.
    /// </summary>
    public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask) =>
        new(Component.all.OfType<BoxCollider2D>().FirstOrDefault(c => (layerMask >> c.layer & 1) == 1
            && Math.Abs(origin.y + direction.y * distance / 2 - c.bounds.center.y) <= (distance + c.bounds.size.y) / 2));
}
