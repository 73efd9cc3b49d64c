using UnityEngine;

public class btn_back : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Returns to the level picker scene.
		Application.LoadLevel ("play");
	}
}
