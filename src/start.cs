using UnityEngine;

public class start : MonoBehaviour {
	Animator ani;
	// Use this for initialization
	void Start () {
		ani = GetComponent<Animator> ();
	}

	public void run(){
		// Sets the animator's "rot" flag, which the animator's transitions read.
		ani.SetBool ("rot",true);
	}
}
