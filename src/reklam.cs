using UnityEngine;

public class reklam : MonoBehaviour {

	public AdmobVNTIS_Interstitial AI;
	// Use this for initialization
	void Start () {
		// Shows an interstitial ad every time this object starts.
		AI = new AdmobVNTIS_Interstitial ();
		AI.showInterstitial ();

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
