using UnityEngine;

public class btn_map2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Loads the second level scene by name.
		Application.LoadLevel ("map2");
	}
}
