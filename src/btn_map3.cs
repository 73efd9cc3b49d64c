using UnityEngine;

public class btn_map3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}
	void OnMouseDown()
	{
		// Loads the third level scene by name.
		Application.LoadLevel ("map3");
	}
}
