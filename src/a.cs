/*
 * Draws a GUI window at windowRect containing one button that logs each click.
 */
using UnityEngine;

public class a : MonoBehaviour {
	
	public Rect windowRect = new Rect(20, 20,120,50); //x,y,width , height
	
	
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnGUI() {
		    windowRect = GUI.Window (0, windowRect, DoMyWindow, "Cool Dana");
	}
	
	void DoMyWindow (int windowID){
		
	// The button rect is relative to the window and sits below its title bar.
	if (GUI.Button (new Rect(10, 20, 100, 20), "Hello World")){
				print("Got a click"); 
			
			}
		
	}
	
	void Main () {
	
	}
}
