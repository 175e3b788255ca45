/*
 * On click, logs this object's name and shows its guiText text in the Main Camera's
 * DraggableWindow2.
 */
using UnityEngine;

public class MouseDown1 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}

	void OnMouseDown() {
		
		print( this.name + " was clicked!");

		
		GameObject.Find("Main Camera").GetComponent<DraggableWindow2>().vwText =  guiText.text;
		
		
	}
}
