/*
 * Draws a toggle that shows or hides a fixed window holding one button; the toggle's state is kept
 * in doWindow0 between GUI passes.
 */
using UnityEngine;

public class window : MonoBehaviour {

	public bool doWindow0 = true;
	// Use this for initialization
	void Start () {
	
	}
	
     void DoWindow0 (int windowID) {
    
        GUI.Button (new Rect (10, 30, 80, 20), "Click Me!");
    }
	
	void OnGUI() {
		
	     doWindow0 = GUI.Toggle (new Rect (10, 10, 100, 20), doWindow0, "Window 0");
	     if (doWindow0)
	        GUI.Window (0, new Rect (110, 10, 200, 60), DoWindow0, "Basic Window");
		
	}
	
	void Main () {
	
	}
}
