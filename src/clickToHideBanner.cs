/*
 * Hides the AdMob banner when clicked, using the AdmobVNTIS component that Start finds by object
 * name.
 */
using UnityEngine;
using UnityEngine.UI;

public class clickToHideBanner : MonoBehaviour {
	private AdmobVNTIS admob;

	// Use this for initialization
	void Start () {
		admob = (AdmobVNTIS)GameObject.Find ("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}

	void OnMouseDown() {
		admob.hideBanner ();
    }
}
