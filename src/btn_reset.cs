using UnityEngine;

public class btn_reset : MonoBehaviour {
	public GameObject gui1;
	public GameObject gui2;
	public string name_map;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
		// Reloads whichever scene is named in the inspector, restarting that level.
		Application.LoadLevel(name_map);
	}
}
