using UnityEngine;

public class destroy : MonoBehaviour {
	public float time = 1;
	// Use this for initialization
	void Start () {
		// Removes the object after time seconds, which keeps spawned bursts from piling up.
		Invoke ("des", time);
	}

	public void des()
	{
		Destroy (gameObject);
	}
}
