using UnityEngine;
using UnityEngine.UI;

public class clickToShowMargin : MonoBehaviour {
	private AdmobVNTIS x;
	
	// Use this for initialization
	void Start () {
		x = (AdmobVNTIS)GameObject.Find ("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown () {
		// Uses the same 0.3 factor the show-banner button prints against screen size.
		x.setMargins(0.3f, 0.3f);
    }
}
