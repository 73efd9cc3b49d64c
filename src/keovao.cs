/*
 * Makes an object draggable with the mouse; once released, it drifts back to its start at five
 * units per second unless it is dropped on a trigger with a matching tag, after which isClear
 * returns true.
 */
using UnityEngine;

public class keovao : MonoBehaviour {
	 bool isHold;
	 bool ready;
	public string tag = string.Empty;
	public changeSprite change;
	Vector3 origin;
	bool clear;
	void OnMouseDown(){

		isHold = true;
		ready = false;
	}
	void OnMouseUp(){
		isHold = false;
		ready = true;
		// A drop counts only in this 0.1-second window after release, so touching the target while
		// still dragging does nothing.
		Invoke ("disable",0.1f);
	}
	public void  disable()
	{
		ready = false;
	}
	// Use this for initialization
	void Start () {
		origin = transform.position;
	}
	
	// Update is called once per frame
	void Update (){
		if(!clear){
		if(isHold){
				Vector3 mouse = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				transform.position = new Vector3(
				mouse.x,mouse.y,transform.position.z);
		}else
			transform.position = Vector3.MoveTowards(
															transform.position,
															origin,Time.deltaTime*5);
		}

	}
	void OnTriggerStay2D(Collider2D colli){
		if(colli.gameObject.tag == tag && ready)
		{
			change.changeImage();
			transform.position = new Vector3(10,10,10);
			clear = true;
		}
	}

	public bool isClear()
	{
		return clear;
	}
}
