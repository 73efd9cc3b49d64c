using UnityEngine;

public class btn_map5 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Loads the fifth level scene by name.
		Application.LoadLevel ("map5");
	}
}
