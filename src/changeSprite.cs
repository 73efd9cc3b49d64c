/*
 * Swaps in the replacement sprite, plays clip 0 through the shared audio manager, and spawns the
 * particle prefab at this position.
 */
using UnityEngine;

public class changeSprite : MonoBehaviour {
	private SpriteRenderer render;
	public Sprite sprite;
	public GameObject particle;
	// Use this for initialization
	void Start () {
		 render = GetComponent<SpriteRenderer>();
	}

	public void changeImage()
	{
		managerAudio.current.play (0);
		render.sprite = sprite;

		Instantiate (particle,transform.position,Quaternion.identity);
	}
}
