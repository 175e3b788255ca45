/*
 * Saves the Main Camera's position and rotation in Start and restores them when this object's
 * collider is clicked, logging the camera pose before the reset, the saved values and the pose
 * after it.
 */
using UnityEngine;

public class reset_view : MonoBehaviour {

	public Vector3 reset_view_position;
	public Quaternion reset_view_rotation;
	// Use this for initialization
	void Start () {
		
		GameObject camera;
		// Start runs once, so the pose saved is the camera's pose when this script starts, not any
		// later one.
		camera = GameObject.Find("Main Camera");
		
		
		
		reset_view_position = camera.transform.position;
		reset_view_rotation = camera.transform.rotation;
		print("original position: " + reset_view_position);
		print("original rotation: " + reset_view_rotation);
	}
	
	void OnMouseDown() {

		GameObject camera;
		camera = GameObject.Find("Main Camera");
		print("cam position: " + camera.transform.position);
		print("cam rotation: " + camera.transform.rotation);
		camera.transform.position = reset_view_position;
		camera.transform.rotation = reset_view_rotation;
		print("setting position: " + reset_view_position);
		print("setting rotation: " + reset_view_rotation);
		print("set position: " + camera.transform.position);
		print("set rotation: " + camera.transform.rotation);
	}
	
	void Main () {
		
		
		
		
	}
}
