/*
 * When clicked, sets the banner margins to 0.1 and 0, then applies a single ALIGN_PARENT_BOTTOM
 * rule.
 */
using UnityEngine;
using UnityEngine.UI;

public class clickToShowMarginAndThenAlign : MonoBehaviour {
	private AdmobVNTIS admob;
	
	// Use this for initialization
	void Start () {
		admob = (AdmobVNTIS)GameObject.Find ("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown() {
		admob.setMargins (0.1f, 0.0f);
        AdmobVNTIS.Rules[] r = new AdmobVNTIS.Rules[1];
		r[0] = AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM;
		// The count passed to setRules matches the array's length.
		admob.setRules (r, 1);
    }
}
