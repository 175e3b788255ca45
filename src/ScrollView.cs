using UnityEngine;

public class ScrollView : MonoBehaviour
{
	public Vector2 scrollPosition = Vector2.zero;
	public GUIStyle style;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	void OnGUI()
	{
	
	// Replaces the shared skin's scrollView style every frame, which affects any other scroll view
	// using this skin.
	GUI.skin.scrollView = style;
		// Begin a scroll view. The visible area is kept smaller than
		// the content area to force scrollbars to appear.
		scrollPosition = GUI.BeginScrollView (new Rect (10, 300, 100, 100), scrollPosition, new Rect (0, 0, 220, 200));
	 
			// The content in the scrollview can be any size
			// (wider & higher than the visible area)
			GUI.Button (new Rect (0, 0, 100, 20), "Top-left");
		
			// Buttons at x 120 or y 180 lie outside the 100x100 view and show only after scrolling
			// the 220x200 content.
			GUI.Button (new Rect (120, 0, 100, 20), "Top-right");
			GUI.Button (new Rect (0, 180, 100, 20), "Bottom-left");
			GUI.Button (new Rect (120, 180, 100, 20), "Bottom-right");
	 
		// End the scroll view that we began above.
		GUI.EndScrollView ();
		
	}
	
	void Main ()
	{
			
	}
}
