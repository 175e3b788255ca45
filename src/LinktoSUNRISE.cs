/*
 * Opens a fixed link through CustomFlashLink when this object's collider is clicked.
 */
using UnityEngine;

public class LinktoSUNRISE : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	void OnMouseDown() {
		
		CustomFlashLink.openURLflash("http://vendor.example/");
	
	}
	
	void Main () {
	
	}
}
