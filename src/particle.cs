using UnityEngine;

public class particle : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Puts particles on their own sorting layer so they draw over the sprites.
		GetComponent<ParticleSystem> ().renderer.sortingLayerName = "paticle";
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
