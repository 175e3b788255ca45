/*
 * While the player is inside this trigger, holding E shows this object's guiText text in a
 * centered box, and leaving the trigger hides it.
 */
using UnityEngine;

public class Window3 : MonoBehaviour {

	public bool showMessage;
	public GameObject player;

	// Use this for initialization
	void Start () {
		
	}

	void OnTriggerStay(Collider collider){

		if (collider.gameObject == player) {

				if (Input.GetKey ("e")) { // or whatever key you are using

					showMessage = true;

				}
		}
	}

	void OnTriggerExit(Collider collider){

		if (collider.gameObject == player) {
			showMessage = false;
		}
	}

	void OnGUI(){

		  if (showMessage) {
			// The box's top-left sits 150 left and 50 above screen center, which centers the
			// 300-by-100 box.
			GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 50, 300, 100), guiText.text);
		}
	}
	

	void Main () {
		
		
	}
}
