/*
 * Pressing Escape steps through a sprite slideshow and wraps from the last frame to the first. A
 * click opens the Play Store details page whose id sits at the current frame's index.
 */
using UnityEngine;

public class xmlBehavier : MonoBehaviour {
	public Sprite[] texture;
	private SpriteRenderer myRenderer;
	private int currentFrame;
	/// <summary>
	/// Entries pair with texture by index, so currentFrame selects both the sprite and the link.
	/// </summary>
	private string[] url =  {
		"air.com.veltenor.BabyPimpleCareTreatment", 
		"air.com.veltenor.DoctorTreatmentRespiratoryViruses",
		"air.om.veltenor.TornieBabyDoctor", 
		"air.com.veltenor.NailSpa",
		"air.com.veltenor.RomanticDateDressup",
		"air.com.veltenor.SisterBabyCare",
		"air.torniecareandbath",
		"air.com.veltenor.HairSalon",
		"air.com.veltenor.DivaHairSalon",
		"air.com.veltenor.SchoolyardBabyCare",
		"air.com.veltenor.BabyLearnstoWalk",
		"air.com.veltenor.CleaningBabyRoom"
	};
	// Use this for initialization
	void Start () {
		myRenderer = this.gameObject.GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			// For example, with three sprites currentFrame goes 0, 1, 2, then back to 0.
			if(currentFrame < texture.Length - 1)
				currentFrame ++;
			else
				currentFrame = 0;
			myRenderer.sprite = texture[currentFrame];
				
		}
	}
	void OnMouseDown(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=" +
		                     url [currentFrame]);

	}
}
