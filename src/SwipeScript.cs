using UnityEngine;

public class SwipeScript : MonoBehaviour
{
	private float fingerStartTime = 0.0f;
	private Vector2 fingerStartPos = Vector2.zero;
	
	private bool isSwipe = false;
	private float minSwipeDist = 50.0f;
	private float maxSwipeTime = 0.5f;
	protected Vector3 NewPosition;
	
	void Start()
	{
		 NewPosition = transform.position;
	}
	
	void Update ()
	{
		// Eases toward NewPosition each frame, so a swipe glides the object rather than jumping
		// it; the factor of 10 scales with frame time.
		transform.position = Vector3.Lerp(
			transform.position,NewPosition,
			10.0f * Time.deltaTime);
		
		if (Input.touchCount > 0)
	
			foreach (Touch touch in Input.touches)
			{
				switch (touch.phase)
				{
				
				case TouchPhase.Began :
					/* this is a new touch */
					isSwipe = true;
					fingerStartTime = Time.time;
					fingerStartPos = touch.position;
					break;
				
				case TouchPhase.Canceled :
					/* The touch is being canceled */
					isSwipe = false;
					break;
				
				case TouchPhase.Ended :
					

					
					float gestureTime = Time.time - fingerStartTime;
					float gestureDist = (touch.position - fingerStartPos).magnitude;
		
					// A gesture counts as a swipe only when it is shorter than 0.5 s and longer
					// than 50 pixels; a canceled touch never counts.
					if (isSwipe && gestureTime < maxSwipeTime && gestureDist > minSwipeDist)
					{					
						Vector2 direction = touch.position - fingerStartPos;
						Vector2 swipeType = Vector2.zero;					
						
						// The dominant axis wins, so only one of the handlers below fires per
						// swipe.
						if (Mathf.Abs(direction.x) > Mathf.Abs(direction.y))
						{
						  // the swipe is horizontal:
						  //  swipeType = Vector2.left or Vector2.right						
						  swipeType = Vector2.right * Mathf.Sign(direction.x);
						}
						else
						{
						  //  swipeType = Vector2.up or Vector2.down
						  swipeType = Vector2.up * Mathf.Sign(direction.y);
						}						
						
						
						if (swipeType.x != 0.0f)
						{
						  if (swipeType.x > 0.0f)
						  {
						    // MOVE RIGHT
						    OnSwipeRight();
						  }
						  else
						  {
						    // MOVE LEFT
						    OnSwipeLeft();
						  }
						}
						

						if (swipeType.y != 0.0f)
						{
						  if (swipeType.y > 0.0f)
						  {
						    // MOVE UP
						    OnSwipeUp();
						  }
						  else
						  {
						    // MOVE DOWN
						    OnSwipeDown();
						  }
						}					
					}
					
					break;
				}
			}
		}



    /// <summary>
    /// Subclasses override only the directions they need; the others stay no-ops.
    /// </summary>
    public virtual void OnSwipeRight() {
		
	}
	
	public virtual void OnSwipeLeft() {
		
	}
	
	public virtual void OnSwipeUp() {
		
	}
	
	public virtual void OnSwipeDown() {
		
	}
}
