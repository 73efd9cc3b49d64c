using UnityEngine;

public class btn_map6 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Loads the sixth level scene by name.
		Application.LoadLevel ("map6");
	}
}
