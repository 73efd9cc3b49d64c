using UnityEngine;

public class btn_map1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
		// Loads the first level scene by name.
		Application.LoadLevel ("map1");
	}
}
