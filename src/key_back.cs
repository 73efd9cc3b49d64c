using UnityEngine;

public class key_back : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		
	}
	
	
	// Update is called once per frame
	void Update () {
		// Any frame with Escape held quits the app.
		if (Input.GetKey (KeyCode.Escape))

		{	
			Application.Quit();
		}
	}
	
	
}
