/*
 * Shows a draggable window labelled with vwText; minimizing it with '-' swaps in a top-right
 * restore box, and restoring it with '+' brings the window back showing the sign prompt.
 */
using UnityEngine;

public class DraggableWindowCYNOTIA2 : MonoBehaviour {

	public Rect windowRect0 = new Rect(20, 20, 320, 180); 
	public bool minM = false;
	public string vwText = "Welcome to 3D Learning";
	
	void Start () {
	}
	
	void OnGUI(){
	
		if (minM == false){
			// The window title carries the same prompt that becomes the label text after
			// minimizing.
			windowRect0 = GUI.Window (0, windowRect0, DoMyWindow, " Click Signs for Information");
		}
		
		
		if(minM == true){
			vwText = "Click Signs for Information";
			GUI.Box(new Rect(Screen.width - 105, 10, 100, 25), "  Click to Open");
			
			if(GUI.Button(new Rect(Screen.width-102.5f, 12.5f, 20, 20), "+")){
				
				minM = !minM;
			}
		}
		
	}
	
	void DoMyWindow (int windowID){
		GUI.Label(new Rect(10, 20, windowRect0.width-10, windowRect0.height-10), vwText);
		
		if (GUI.Button (new Rect(10, 2, 20, 15), "-")){
			minM = !minM;
		}
		GUI.DragWindow (new Rect (0,0, 10000, 10000));
	}
}
