using UnityEngine;
using UnityEngine.UI;

public class clicktoloadinterstitial : MonoBehaviour {
	private AdmobVNTIS_Interstitial x;

	// Use this for initialization
	void Start () {
		// Looked up by object name once; a missing object makes this line throw.
		x = (AdmobVNTIS_Interstitial)GameObject.Find ("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
	}
	
	void OnMouseDown() {
		x.showInterstitialImmediately ();
	}
}
