using UnityEngine;

public class Rotation : MonoBehaviour {
	public float rotationsPerMinute = 10.0f;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// One turn is 360 degrees, so rpm × 360 / 60 = 6 × rpm; 10 rpm gives 60.
		transform.Rotate(0, 6.0f * rotationsPerMinute * Time.deltaTime, 0); // express in degrees/second
	}
}
