// Stand-in for the Unity engine, not the real one: only what the scripts call and what a host
// needs to set them going. Nothing here renders; GUI.Label and Debug.Log write to standard output.
namespace UnityEngine
{
	public class Object
	{
		// Set by Destroy; the host stops running what is on a destroyed object.
		public bool destroyed;

		public static void Destroy(Object obj, float t)
		{
			obj.destroyed = true;
		}
	}

	public class GameObject : Object
	{
		public string name;
		public Transform transform = new Transform();
		public GUIText guiText = new GUIText();
		public System.Collections.Generic.List<MonoBehaviour> components = new();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public GUIText guiText
		{
			get { return gameObject.guiText; }
		}
	}

	public struct Vector3
	{
		public float x, y, z;
	}

	// Nothing rotates here, so local and world space agree.
	public class Transform
	{
		public Vector3 position;

		public void Translate(float x, float y, float z)
		{
			position.x += x;
			position.y += y;
			position.z += z;
		}
	}

	public class GUIText
	{
		public string text;
	}

	public static class Input
	{
		// Unity's key names held in this frame; the host sets them.
		public static System.Collections.Generic.HashSet<string> heldKeys = new();

		public static bool GetKey(string name)
		{
			return heldKeys.Contains(name);
		}

		// Unity's default axes, without smoothing.
		public static float GetAxis(string axisName)
		{
			if (axisName == "Horizontal")
				return Held("right", "d") - Held("left", "a");
			if (axisName == "Vertical")
				return Held("up", "w") - Held("down", "s");
			return 0;
		}

		static float Held(string key, string other)
		{
			return (GetKey(key) || GetKey(other)) ? 1 : 0;
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Screen
	{
		public static int width;
	}

	public struct Rect
	{
		public float x, y;

		// Only where the label stands is written out; its size is not kept.
		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
		}
	}

	public static class GUI
	{
		public static void Label(Rect position, string text)
		{
			System.Console.WriteLine("Label at (" + position.x + ", " + position.y + "): " + text);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}
}
