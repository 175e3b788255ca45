/*
 * Each frame, mouse and Turn/Pitch axis input accumulate yaw and pitch, pitch is clamped, the
 * rotation is rebuilt from both angles, and the Vertical and Horizontal axes then move the object
 * along its new facing.
 */
using UnityEngine;

public class Move3D : MonoBehaviour {
	public float lookSpeed = 1.0f;
	public float lookKeySpeed = 1.0f;
	public float moveSpeed = 1;
	public float rotationX = 0.0f;
	public float rotationY = 0.0f;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		rotationX += Input.GetAxis("Mouse X") * lookSpeed;
		rotationX += Input.GetAxis("Turn") * lookKeySpeed;
		rotationY += Input.GetAxis("Mouse Y") * lookSpeed;
		rotationY += Input.GetAxis("Pitch") * lookKeySpeed;
		// Clamping to ±90 degrees keeps the view from passing straight up or straight down.
		rotationY = Mathf.Clamp (rotationY,-90, 90);

	    transform.localRotation = Quaternion.AngleAxis(rotationX, Vector3.up);
		// Yaw about up is applied first and pitch about the local left axis second, so the two
		// combine without roll.
		transform.localRotation *= Quaternion.AngleAxis(rotationY, Vector3.left);

		transform.position += transform.forward * moveSpeed * Input.GetAxis("Vertical");
		transform.position += transform.right * moveSpeed * Input.GetAxis("Horizontal");
	}
}
