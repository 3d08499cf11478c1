/*
 * Shows an interstitial ad immediately when clicked, using the AdmobVNTIS_Interstitial component
 * that Start finds on AdmobVNTISInterstitialObject.
 */
using UnityEngine;
using UnityEngine.UI;

public class clicktoloadinterstitial : MonoBehaviour {
	private AdmobVNTIS_Interstitial interstitial;

	// Use this for initialization
	void Start () {
		interstitial = (AdmobVNTIS_Interstitial)GameObject.Find ("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
	}
	
	void OnMouseDown() {
		interstitial.showInterstitialImmediately ();
	}
}
