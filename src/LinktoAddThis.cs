using UnityEngine;

public class LinktoAddThis : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// The page opens once, as soon as this component starts.
		Application.OpenURL("http://addthis.com/");
	}
	
	void Main () {
	
	}
}
