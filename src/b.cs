using UnityEngine;

public class b : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	
	
	// Update is called once per frame
	void Update () {
		
		// Turns about local x at one degree per second.
		transform.Rotate(Vector3.right * Time.deltaTime);
		
	}
	
	
	
}
