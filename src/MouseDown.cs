using UnityEngine;

public class MouseDown : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Called only for objects with a collider; logs this object's name.
	/// </summary>
	void OnMouseDown() {
		
		print( this.name + " was clicked!");
		
	}
}
