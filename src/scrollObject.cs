/*
 * Moves the target one unit up or down per vertical swipe; horizontal swipes do nothing.
 */
using UnityEngine;

public class scrollObject : SwipeScript{
	
	public override void OnSwipeUp() {
		NewPosition = transform.position + Vector3.up;
	}
	
	public override void OnSwipeDown() {
		NewPosition = transform.position + Vector3.down;
	}
}
