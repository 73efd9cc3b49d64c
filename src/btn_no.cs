/*
 * On click, re-enables global presses and plays the popup's closing animation.
 */
using UnityEngine;

public class btn_no : MonoBehaviour {
	public PopupAni popup;
	void OnMouseDown(){

		paraGlobal.enablePress = true;
		popup.AnimationOut ();
		Debug.Log ("No");
	}
}
