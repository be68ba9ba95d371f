// A stand-in for the Unity engine: only the members that src/ and example/ call.
namespace UnityEngine;

public class Object
{
	/// <summary>
	/// Destroy marks the object dead at once here, whereas Unity destroys it after the current
	/// Update loop.
	/// </summary>
	public static void Destroy(Object obj) => obj.destroyed = true;
	public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;
	bool destroyed;
}

public class GameObject : Object
{
	public T AddComponent<T>() where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() where T : Component => (T) components.Find(component => component is T);

	public void SendMessage(string methodName)
	{
		foreach (var component in components.ToArray())
			component.GetType().GetMethod(methodName, Type.EmptyTypes)?.Invoke(component, null);
	}

	public Transform transform { get; } = new Transform();
	readonly List<Component> components = new();
}

public class Component : Object
{
	public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	public GameObject gameObject { get; internal set; }
	public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public enum Space { World }

public class Transform : Component
{
	public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo) =>
		eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
	public Vector3 eulerAngles;
}

public class Animator : Component
{
	public void SetInteger(string name, int value) => parameters[name] = value;
	public int GetInteger(string name) => parameters.GetValueOrDefault(name);
	readonly Dictionary<string, int> parameters = new();
}

public class AudioSource : Component
{
	public void Play() => isPlaying = true;
	public void Stop() => isPlaying = false;
	public bool isPlaying { get; private set; }
}

public class Renderer : Component { public bool enabled = true; }

public class Texture2D : Object { }

public record struct Vector3(float x, float y, float z);

public record struct Rect(float x, float y, float width, float height);

public static class Input { public static Vector3 mousePosition; }

public static class Screen { public static int height => 600; }

public static class GUI
{
	public static void DrawTexture(Rect position, Texture2D image) => Console.WriteLine($"DrawTexture {position}");
}
