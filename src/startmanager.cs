/*
 * Hides the Admob banner as soon as this object starts.
 */
using UnityEngine;

public class startmanager : MonoBehaviour {

	void Start () {
		Admob.hideBanner ();
	
	}
}
