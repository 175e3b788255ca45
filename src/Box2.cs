using UnityEngine;

public class Box2 : MonoBehaviour {
	
	Rect windowRect = new Rect(10, 10, 100, 100);
	
	bool scaling = false;
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnGUI()
	{
		windowRect = GUILayout.Window(0, windowRect, ScalingWindow, "CLICK ON SIGNS FOR INFORMATION", GUILayout.MinWidth(250), GUILayout.MaxWidth(1000));
	}
	
	void ScalingWindow(int windowID)
	{
		GUILayout.Box(string.Empty, GUILayout.Width(20), GUILayout.Height(20));
		
		if (Event.current.type == EventType.MouseUp)
		{
			scaling = false;
		}
		else if (Event.current.type == EventType.MouseDown)
		{
			if (GUILayoutUtility.GetLastRect().Contains(Event.current.mousePosition))
			{
				scaling = true;
			}
		}
		
		if (scaling)
			windowRect = new Rect(windowRect.x, windowRect.y, windowRect.width + Event.current.delta.x, windowRect.height + Event.current.delta.y);
			
		// Draws a window that can be both dragged and resized: a 20-by-20 empty box is the resize
		// grip, the mouse delta changes windowRect while the grip is held, and GUI.DragWindow lets
		// other presses move the window.
		GUI.DragWindow(new Rect(0, 0, 10000, 10000));
	}
	
	void Main () {
	
	}
}
