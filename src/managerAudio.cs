/*
 * Keeps one shared audio manager in current, mutes its AudioSource on every frame while global
 * sound is off, and plays clips by index at its position.
 */
using UnityEngine;

public class managerAudio : MonoBehaviour {
	public AudioClip[] clip;
	AudioSource audio;
	public static managerAudio current =null;
	// Use this for initialization
	void Start () {
		if (current == null) {
			current = this;
		
		}else{
			Destroy(gameObject);
		}
		 audio = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (paraGlobal.sound) {
			audio.mute = false;
		
		}else
		audio.mute = true;
	}
	public void play(int i)
	{
		if (paraGlobal.sound) {
			AudioSource.PlayClipAtPoint (clip [i], transform.position);

		}
	}
}
