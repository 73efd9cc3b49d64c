using UnityEngine;

public class btn_home : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Returns to the start scene.
		Application.LoadLevel ("start");
	}
}
