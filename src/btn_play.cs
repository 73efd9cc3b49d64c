using UnityEngine;

public class btn_play : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Presses are ignored while the exit popup has cleared this flag.
		if (paraGlobal.enablePress) {
						Application.LoadLevel ("play");		
				}
	}
}
