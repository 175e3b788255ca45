/*
 * Draws a text area each GUI pass; typed changes are kept in stringToEdit, up to 200 characters.
 */
using UnityEngine;

public class Text2 : MonoBehaviour {

	public string stringToEdit = "Hello World\nI've got 2 lines...";
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnGUI()
    {
    	
		stringToEdit = GUILayout.TextArea (stringToEdit, 200);
		
    }
	
	void Main () {
	
	}
}
