/*
 * Shows a draggable GUI window that a '-' button collapses into a small box with a '+' button near
 * the screen's bottom-right corner; minM selects which of the two is drawn, and each of those
 * buttons flips it.
 */
using UnityEngine;

public class DraggableWindow : MonoBehaviour {

	public Rect windowRect0 = new Rect(20, 20, 120, 50);
	public bool minM = false;
	
	void Start () {
		
	}
	
	void OnGUI(){
	
		if (minM == false){
			windowRect0 = GUI.Window (0, windowRect0, DoMyWindow, " My Window");
			
		}
		
		if(minM == true){
			GUI.Box(new Rect(Screen.width - 105, Screen.height - 30, 100, 25), " My Window");
			
			if(GUI.Button(new Rect(Screen.width-102.5f, Screen.height-27.5f, 20, 20), "+")){
				
				minM = !minM;
			
			}
		}
		
	}
	
	void DoMyWindow (int windowID){
		if (GUI.Button (new Rect(10, 20, 100, 20), "Minimize")){
			print("Got a click in window " + windowID); 
		}
		
		if (GUI.Button (new Rect(10, 2, 20, 15), "-")){
			minM = !minM;
		}
		GUI.DragWindow (new Rect (0,0, 10000, 10000));
	}
	
	
	
	
}
