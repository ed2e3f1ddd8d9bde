// Plain stand-in for Unity's engine.
using System.Reflection;
namespace UnityEngine;

public class MonoBehaviour
{
    public MonoBehaviour child;
    public T GetComponent<T>() => this is T t ? t : default;
    public T GetComponentInChildren<T>() => this is T t ? t : child.GetComponent<T>();
    /// <summary>
    /// Finishes the coroutine at once, unlike Unity, which spreads it over frames.
    /// </summary>
    public void StartCoroutine(string methodName)
    {
        var routine = (System.Collections.IEnumerator)GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        while (routine.MoveNext()) { }
    }
}

public record Texture2D(int width, int height);
public record Rect(float x, float y, float width, float height);
public record Vector2(float x, float y);
public record Sprite(Texture2D texture) { public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new(texture); }
