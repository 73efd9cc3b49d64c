/*
 * Animates a popup panel in and out with HOTween and shows its two companion objects while it is
 * open. Each enable turns the companions on and eases the panel to two units above the camera.
 * AnimationOut bounces it away and, when the tween completes, disable deactivates the panel and
 * companions. Deactivation runs OnDisable, which restores the pose captured in Start so the next
 * opening tweens from the same place.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins;

public class PopupAni : MonoBehaviour {
	
	Vector3 origin_pos;
	Quaternion origin_rot;
	Vector3 origin_sca;
	public GameObject midbg;
	public GameObject xml;
	Vector3 camera_pos;

	void Start(){
		origin_pos = transform.position;
		origin_rot = transform.rotation;
		origin_sca = transform.localScale;
	}
	void OnEnable(){
		if(!midbg.activeSelf)midbg.SetActive(true);
		if(!xml.activeSelf)xml.SetActive(true);
		// Read on every enable, so the panel lands relative to where the camera is now.
		camera_pos = Camera.main.transform.position;
		AnimationIn ();
	}

	void OnDisable(){
		transform.position = origin_pos;
		transform.rotation = origin_rot;
		transform.localScale = origin_sca;
	}
	public void AnimationIn(){
		TweenParms parms = new TweenParms();
		parms.Prop("position",new Vector3(camera_pos.x,camera_pos.y+2,0));
		parms.Prop("rotation",new Vector3(0,0,0));
		parms.Prop("localScale",new Vector3(1,1,1));
		parms.Ease(EaseType.EaseInOutBack);
		HOTween.To(transform,1,parms);
	}

	public void AnimationOut(){
		TweenParms parms = new TweenParms();
		parms.Prop("position",new Vector3(0,10,0));
		parms.Prop("rotation",new Vector3(0,0,0));
		parms.Prop("localScale",new Vector3(1,1,1));
		parms.Ease(EaseType.EaseOutBounce);
		parms.OnComplete(disable);
		HOTween.To(transform,1,parms);
	}
	public void disable(){
		gameObject.SetActive (false);
		if(xml.activeSelf)xml.SetActive(false);
		if(midbg.activeSelf)midbg.SetActive(false);
	}
}
