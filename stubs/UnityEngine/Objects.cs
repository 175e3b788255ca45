// A stand-in of the Unity engine's API for running these scripts outside Unity: the scene's objects and the player's input and output.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject
	{
		public static readonly List<GameObject> all = new List<GameObject>(); // the running scene
		public readonly List<Component> components = new List<Component>();
		public readonly Transform transform = new Transform();
		public string name;

		public GameObject(string name) { this.name = name; all.Add(this); }
		public static GameObject Find(string name) => all.Find(o => o.name == name);
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public Component AddComponent(Type componentType)
		{
			var c = (Component)Activator.CreateInstance(componentType);
			c.gameObject = this;
			components.Add(c);
			return c;
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public string name => gameObject.name;
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.GetComponent<Renderer>();
		public GUIText guiText => gameObject.GetComponent<GUIText>();
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message) => Console.WriteLine(message);
	}

	public class Renderer : Component { public Material material = new Material(); }
	public class Material { public Color color = new Color { r = 1, g = 1, b = 1, a = 1 }; }
	public class GUIText : Component { public string text = ""; }
	public class Collider : Component { }

	public enum Space { World, Self }

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Quaternion localRotation { get => rotation; set => rotation = value; } // no parents
		public Vector3 forward => rotation * Vector3.forward;
		public Vector3 right => rotation * Vector3.right;
		public void Rotate(float xAngle, float yAngle, float zAngle) => Rotate(new Vector3(xAngle, yAngle, zAngle));

		public void Rotate(Vector3 eulers, Space relativeTo = Space.Self) =>
			rotation = relativeTo == Space.Self ? rotation * Quaternion.Euler(eulers) : Quaternion.Euler(eulers) * rotation;
	}

	public static class Time { public static float deltaTime; }
	public static class Screen { public static int width, height; }

	public static class Input
	{
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		public static readonly HashSet<string> keysDown = new HashSet<string>(); // this frame's
		/// <summary>
		/// An axis never set gives 0 here, whereas Unity throws for an axis not set up in its input
		/// settings.
		/// </summary>
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
		/// <summary>
		/// True only in the frame run for the host's key line, as the host then clears the set;
		/// Unity's GetKey stays true while the key is held.
		/// </summary>
		public static bool GetKey(string name) => keysDown.Contains(name);
	}

	public static class Application
	{
		public static void OpenURL(string url) => Console.WriteLine("open " + url); // no browser here
	}

	public class NotConvertedAttribute : Attribute { }
	public class NotRenamedAttribute : Attribute { }
}
