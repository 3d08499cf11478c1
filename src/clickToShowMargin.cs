/*
 * When clicked, calls setMargins(0.3f, 0.3f) on the AdmobVNTIS component that Start finds by
 * object name.
 */
using UnityEngine;
using UnityEngine.UI;

public class clickToShowMargin : MonoBehaviour {
	private AdmobVNTIS admob;
	
	// Use this for initialization
	void Start () {
		admob = (AdmobVNTIS)GameObject.Find ("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown () {
		admob.setMargins(0.3f, 0.3f);
    }
}
