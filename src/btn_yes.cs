/*
 * Quits the application when clicked; the editor's play mode ignores this call.
 */
using UnityEngine;

public class btn_yes : MonoBehaviour {
	
	
	void OnMouseDown(){
		Application.Quit();
		
	}
}
