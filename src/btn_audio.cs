/*
 * Toggles the global sound flag on click, showing sprite 0 while sound is on and sprite 1 while
 * off.
 */
using UnityEngine;

public class btn_audio : MonoBehaviour {
	
	public Sprite[] sprite;
	SpriteRenderer render;

	// Use this for initialization
	void Start () {
		render = GetComponent<SpriteRenderer> ();
		if (paraGlobal.sound) {
			render.sprite = sprite[0];
	
		}else
			render.sprite = sprite[1];
	}
	
	void OnMouseDown() {
		paraGlobal.sound = !paraGlobal.sound;
		if (paraGlobal.sound) {
			render.sprite = sprite[0];
			
		}else
			render.sprite = sprite[1];
	}
}
