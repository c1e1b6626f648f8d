// A plain stand-in for Unity: only the members that the scripts call. It draws nothing.
namespace UnityEngine;

public class MonoBehaviour
{
    public Transform transform = new Transform();
}

public class Transform
{
    public Quaternion rotation;
}

public struct Quaternion
{
    public Vector3 eulerAngles;
}

public struct Vector3
{
    public float y;
}

public struct Vector2
{
    public float y;
}

public struct Rect
{
    public float height;
}

public struct Color
{
    public float r, g, b, a;
}

public static class Time
{
    public static float deltaTime;
}

public static class Screen
{
    public static int height;
}

public class Event
{
    public static Event current;
    public EventType type;
    public Vector2 mousePosition, delta;
}

public enum EventType { Repaint, MouseDown, MouseDrag }

public static class Mathf
{
    public static int FloorToInt(float f) => (int)System.Math.Floor(f);
    public static int CeilToInt(float f) => (int)System.Math.Ceiling(f);
    public static float Max(float a, float b) => System.Math.Max(a, b);
}

public class GUIStyle
{
    public static implicit operator GUIStyle(string name) => new GUIStyle();
}

public class GUILayoutOption
{
    public float height;
}

// Controls stack down from the scroll offset; the view fills the screen.
public static class GUILayout
{
    static float _y;

    public static GUILayoutOption Height(float height) => new GUILayoutOption { height = height };

    public static Vector2 BeginScrollView(Vector2 position, GUIStyle style)
    {
        _y = -position.y;
        return position;
    }

    public static void EndScrollView() { }

    public static void Label(string text, GUILayoutOption option) => _y += option.height;

    public static bool Button(string text, GUILayoutOption option)
    {
        var e = Event.current;
        _y += option.height;
        // A press counts as a click here, unlike Unity, where a button reports its click when the
        // mouse is released.
        return e.type == EventType.MouseDown && e.mousePosition.y >= _y - option.height && e.mousePosition.y < _y;
    }
}

public static class GUILayoutUtility
{
    /// <summary>
    /// This gives the screen height every time, unlike Unity, which returns the rect of the last
    /// layout control.
    /// </summary>
    public static Rect GetLastRect() => new Rect { height = Screen.height };
}
