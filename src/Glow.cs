/*
 * While the cursor is over this object's collider, its material's red channel drops by 0.1 per
 * second.
 */
using UnityEngine;

public class Glow : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseOver() {
		
		Color color = renderer.material.color;
		color.r = color.r - .1f * Time.deltaTime;
		renderer.material.color = color;
	
	}
	
	void Main () {
	
	
	}
}
