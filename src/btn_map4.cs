using UnityEngine;

public class btn_map4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
		// Loads the fourth level scene by name.
		Application.LoadLevel ("map4");
	}
}
