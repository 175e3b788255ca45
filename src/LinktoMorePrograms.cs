using UnityEngine;

public class LinktoMorePrograms : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		// Opens the link through CustomFlashLink once, when this component starts.
		CustomFlashLink.openURLflash("http://vendor.example/flash");
	}
	
	void Main () {
	
	}
}
