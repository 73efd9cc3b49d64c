using UnityEngine;

public class btn_moregame : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Opens the store's developer page in an outside app or browser.
		Application.OpenURL("https://play.google.com/store/apps/developer?id=veltenor+Studio");
	}
}
