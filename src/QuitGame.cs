using UnityEngine;
using UnityEngine.UI;

public class QuitGame : MonoBehaviour {
	public GameObject popup;
  void Update () {
      // Check if Back was pressed this frame
      if (Input.GetKeyDown(KeyCode.Escape) && popup.activeSelf == false) {
			// Turn off other input before the popup shows; the activeSelf check makes repeat
			// presses do nothing.
			paraGlobal.enablePress = false;
      // Show Quit popup window
			popup.SetActive(true);
      }
  }
}
