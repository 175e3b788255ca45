// Plays the Unity engine's part for the scene that the arguments name, one object each as NAME=Script,Script:
// calls each script's Start, then runs one frame of 0.02 s for each line read from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// Clears the shared statics first, since Main can run again in one process, then turns each
	/// input line into events or state for one or more frames.
	/// </summary>
	public static void Main(string[] args)
	{
		GameObject.all.Clear();
		Input.axes.Clear();
		Time.deltaTime = 0.02f;
		Screen.width = 800;
		Screen.height = 600;
		// Player is made first and without scripts, so Make's lookup of Player finds it; its
		// Collider is what the trigger messages pass.
		var player = Make("Player", "").GetComponent<Collider>();
		foreach (var arg in args)
			Make(arg.Split('=')[0], arg.Split('=')[1]);
		Send(GameObject.all, "Start");

		// Both lists last across lines: an entered object gets OnTriggerStay each frame until
		// leave, and a hover holds until the next hover line. pressed is reset for each line.
		var standingIn = new List<GameObject>();
		var hovered = new List<GameObject>();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var command = line.Split(' ')[0];
			var rest = line[command.Length..].Trim();
			// For "drag 25 35 500 10", N(0) is 25 and N(3) is 10; the invariant culture reads the
			// point in "0.5" the same everywhere.
			float N(int i) => float.Parse(rest.Split(' ')[i], CultureInfo.InvariantCulture);
			var events = new List<Event>();
			var pressed = new List<GameObject>();
			var frames = 1;
			switch (command)
			{
				case "click":
					events.Add(Mouse(EventType.MouseDown, N(0), N(1), 0, 0));
					events.Add(Mouse(EventType.MouseUp, N(0), N(1), 0, 0));
					break;
				case "drag":
					events.Add(Mouse(EventType.MouseDown, N(0), N(1), 0, 0));
					// 25 35 500 10 gives a down at (25, 35), a drag to (525, 45) carrying delta
					// (500, 10), and an up at (525, 45).
					events.Add(Mouse(EventType.MouseDrag, N(0) + N(2), N(1) + N(3), N(2), N(3)));
					events.Add(Mouse(EventType.MouseUp, N(0) + N(2), N(1) + N(3), 0, 0));
					break;
				case "scroll":
					events.Add(Mouse(EventType.ScrollWheel, N(0), N(1), 0, N(2)));
					break;
				case "type":
					// Regex.Unescape turns the two characters \b into a backspace, so "type \b!"
					// sends a backspace and then '!'.
					events.AddRange(Regex.Unescape(rest).Select(c => new Event { type = EventType.KeyDown, character = c }));
					break;
				case "key":
					Input.keysDown.Add(rest);
					break;
				case "axis":
					Input.axes[rest[..rest.LastIndexOf(' ')]] = float.Parse(rest[rest.LastIndexOf(' ')..], CultureInfo.InvariantCulture);
					break;
				case "text":
					GameObject.Find(rest.Split('=')[0]).GetComponent<GUIText>().text = rest[(rest.IndexOf('=') + 1)..];
					break;
				case "press":
					pressed = Named(rest);
					break;
				case "hover":
					hovered = Named(rest);
					break;
				case "enter":
					standingIn.AddRange(Named(rest));
					Send(Named(rest), "OnTriggerEnter", player);
					break;
				case "leave":
					standingIn.RemoveAll(o => o.name == rest);
					Send(Named(rest), "OnTriggerExit", player);
					break;
				case "wait":
					frames = int.Parse(rest);
					break;
				case "show":
					events.Add(new Event { type = EventType.Repaint });
					break;
			}
			// Each frame sends trigger stay, mouse over, mouse down and Update, then passes every
			// event of the line through all OnGUI methods. Keys are cleared after the first frame.
			for (var i = 0; i < frames; i++)
			{
				Send(standingIn, "OnTriggerStay", player);
				Send(hovered, "OnMouseOver");
				Send(pressed, "OnMouseDown");
				Send(GameObject.all, "Update");
				foreach (var e in events)
					GUI.Pass(e, GameObject.all.SelectMany(o => o.components).ToList().Select(c => (Action)(() => Call(c, "OnGUI"))));
				Input.keysDown.Clear();
			}
			if (command == "show")
				foreach (var o in GameObject.all)
					Console.WriteLine($"{o.name}: position {o.transform.position}, rotation {o.transform.rotation}, colour {o.GetComponent<Renderer>().material.color}");
		}
	}

	/// <summary>
	/// Every object gets a Renderer, GUIText and Collider before its scripts, so show and text
	/// lines find them. An unknown script name throws, as GetType is told to.
	/// </summary>
	static GameObject Make(string name, string scripts)
	{
		var o = new GameObject(name);
		var types = new[] { typeof(Renderer), typeof(GUIText), typeof(Collider) };
		foreach (var type in types.Concat(scripts.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(s => typeof(Window3).Assembly.GetType(s, true))))
			if (o.AddComponent(type) is Window3 window3)
				window3.player = GameObject.Find("Player"); // set in Unity's inspector
		return o;
	}

	static List<GameObject> Named(string name) => GameObject.all.Where(o => o.name == name).ToList();

	static Event Mouse(EventType type, float x, float y, float dx, float dy) =>
		new Event { type = type, mousePosition = new Vector2(x, y), delta = new Vector2(dx, dy) };

	// the engine's messages are private methods, called by name; a script that lacks one is passed over
	static void Send(IEnumerable<GameObject> objects, string message, params object[] args)
	{
		// The components are copied first, so a message that adds objects or components does not
		// change the list being walked.
		foreach (var c in objects.SelectMany(o => o.components).ToList())
			Call(c, message, args);
	}

	static void Call(Component c, string message, params object[] args) =>
		c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args);
}
