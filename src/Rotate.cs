using UnityEngine;

public class Rotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	        transform.Rotate(Vector3.right * Time.deltaTime);
   			// Turns about local x and world y, one degree per second each.
   			transform.Rotate(Vector3.up * Time.deltaTime, Space.World);
	
	}
}
