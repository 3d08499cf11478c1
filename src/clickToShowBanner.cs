/*
 * When clicked, shows the AdMob banner and then writes 30% of the screen's width and height into
 * this object's guiText.
 */
using UnityEngine;
using UnityEngine.UI;

public class clickToShowBanner : MonoBehaviour {
	private AdmobVNTIS admob;

	// Use this for initialization
	void Start () {
		admob = (AdmobVNTIS)GameObject.Find ("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown() {
		admob.showBanner ();
        guiText.text = 0.3 * Screen.width + " " + 0.3 * Screen.height;
	}
}
