// A stand-in of the Unity engine's API for running these scripts outside Unity: its immediate-mode GUI.
// Nothing is drawn: on a Repaint event each control writes a line with its kind, its text and its rect on the screen.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum EventType { MouseDown, MouseUp, MouseDrag, KeyDown, ScrollWheel, Repaint }

	public class Event
	{
		public static Event current;
		public EventType type;
		public Vector2 mousePosition, delta;
		public char character;
	}

	public class GUIStyle { }
	/// <summary>
	/// scrollView is never set here, so GUI.skin.scrollView is null, whereas Unity's default skin
	/// supplies a style.
	/// </summary>
	public class GUISkin { public GUIStyle scrollView; }
	public class GUILayoutOption { internal string kind; internal float value; }

	public static class GUI
	{
		public delegate void WindowFunction(int id);
		public static GUISkin skin = new GUISkin();

		static Vector2 mouse, origin; // the mouse on the screen; where the current coordinates start on it
		static Rect running; // the window being run, on the screen
		static (object, int) runningKey;
		static (object, int)? dragging;
		static readonly Dictionary<(object, int), Vector2> dragged = new Dictionary<(object, int), Vector2>();
		static readonly List<Action> queued = new List<Action>();
		static readonly Stack<Vector2> scrolled = new Stack<Vector2>();

		// The host's part: one event through every script's OnGUI, each laid out afresh, then the windows they queued.
		public static void Pass(Event e, IEnumerable<Action> onGUI)
		{
			Event.current = e;
			mouse = e.mousePosition;
			if (e.type == EventType.MouseDown)
				dragging = null;
			foreach (var call in onGUI)
			{
				At(Vector2.zero, Vector2.zero);
				call();
			}
			var windows = queued.ToList();
			queued.Clear();
			windows.ForEach(run => run());
		}

		static void At(Vector2 corner, Vector2 layout)
		{
			origin = corner;
			Event.current.mousePosition = mouse - corner;
			GUILayout.next = layout;
		}

		internal static void Draw(string kind, string text, Rect r)
		{
			if (Event.current.type == EventType.Repaint)
				Console.WriteLine($"{kind} \"{text.Replace("\n", "\\n")}\" {new Rect(r.x + origin.x, r.y + origin.y, r.width, r.height)}");
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) => Window(id, clientRect, func, text, 0, float.MaxValue);

		internal static Rect Window(int id, Rect r, WindowFunction func, string text, float minWidth, float maxWidth)
		{
			var key = (func.Target, id);
			if (dragged.Remove(key, out var d))
				r = new Rect(r.x + d.x, r.y + d.y, r.width, r.height);
			r.width = Mathf.Clamp(r.width, minWidth, maxWidth);
			queued.Add(() =>
			{
				running = r;
				runningKey = key;
				At(new Vector2(r.x, r.y), new Vector2(10, 20));
				Draw("window", text, new Rect(0, 0, r.width, r.height));
				func(id);
			});
			return r;
		}

		public static void DragWindow(Rect position)
		{
			var e = Event.current;
			if (e.type == EventType.MouseDown && position.Contains(e.mousePosition) && running.Contains(mouse))
				dragging = runningKey;
			if (e.type == EventType.MouseDrag && dragging == runningKey)
				dragged[runningKey] = e.delta;
		}

		public static void Box(Rect position, string text) => Draw("box", text, position);
		public static void Label(Rect position, string text) => Draw("label", text, position);

		public static bool Button(Rect position, string text)
		{
			Draw("button", text, position);
			return Pressed(position);
		}

		public static bool Toggle(Rect position, bool value, string text)
		{
			Draw(value ? "toggle on" : "toggle off", text, position);
			return value != Pressed(position);
		}

		static bool Pressed(Rect r) => Event.current.type == EventType.MouseDown && r.Contains(Event.current.mousePosition);

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			var e = Event.current;
			if (e.type == EventType.ScrollWheel && position.Contains(e.mousePosition))
				scrollPosition = new Vector2(
					Mathf.Clamp(scrollPosition.x + e.delta.x, 0, Math.Max(0, viewRect.width - position.width)),
					Mathf.Clamp(scrollPosition.y + e.delta.y, 0, Math.Max(0, viewRect.height - position.height)));
			Draw("scroll view", scrollPosition.ToString(), position);
			scrolled.Push(origin);
			At(origin + new Vector2(position.x, position.y) - scrollPosition, GUILayout.next);
			return scrollPosition;
		}

		public static void EndScrollView() => At(scrolled.Pop(), GUILayout.next);
	}

	public static class GUILayout
	{
		internal static Vector2 next; // where the next control goes
		internal static Rect last;

		public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, params GUILayoutOption[] options) =>
			GUI.Window(id, screenRect, func, text, Get(options, "min", 0), Get(options, "max", float.MaxValue));

		public static void Box(string text, params GUILayoutOption[] options) => GUI.Box(Place(options), text);

		/// <summary>
		/// Every KeyDown reaches every text area here, with no focus, whereas Unity's text areas
		/// take typed keys only while they hold keyboard focus.
		/// </summary>
		public static string TextArea(string text, int maxLength)
		{
			var e = Event.current;
			if (e.type == EventType.KeyDown)
				text = e.character == '\b' ? text[..Math.Max(0, text.Length - 1)] : text.Length < maxLength ? text + e.character : text;
			GUI.Draw("text area", text, Place());
			return text;
		}

		public static GUILayoutOption Width(float width) => new GUILayoutOption { kind = "width", value = width };
		public static GUILayoutOption Height(float height) => new GUILayoutOption { kind = "height", value = height };
		public static GUILayoutOption MinWidth(float minWidth) => new GUILayoutOption { kind = "min", value = minWidth };
		public static GUILayoutOption MaxWidth(float maxWidth) => new GUILayoutOption { kind = "max", value = maxWidth };

		static float Get(GUILayoutOption[] options, string kind, float otherwise) => options.FirstOrDefault(o => o.kind == kind)?.value ?? otherwise;

		static Rect Place(params GUILayoutOption[] options)
		{
			// A control with no Width or Height option gets 100 by 20 here and the next goes right
			// below it, whereas Unity's GUILayout sizes controls from their content and style.
			last = new Rect(next.x, next.y, Get(options, "width", 100), Get(options, "height", 20));
			next.y += last.height;
			return last;
		}
	}

	public static class GUILayoutUtility
	{
		public static Rect GetLastRect() => GUILayout.last;
	}
}
