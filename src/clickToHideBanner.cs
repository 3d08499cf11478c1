using UnityEngine;
using UnityEngine.UI;

public class clickToHideBanner : MonoBehaviour {
	private AdmobVNTIS x;

	// Use this for initialization
	void Start () {
		// Throws if no object named AdmobVNTISObject exists, since Find then returns null.
		x = (AdmobVNTIS)GameObject.Find ("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}

	void OnMouseDown() {
		x.hideBanner ();
    }
}
