/*
 * When clicked, applies two banner layout rules: align to the parent's left and centre vertically.
 */
using UnityEngine;
using UnityEngine.UI;

public class clickToShowRules : MonoBehaviour {

	private AdmobVNTIS admob;

	// Use this for initialization
	void Start () {
		admob = (AdmobVNTIS)GameObject.Find ("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown() {
        AdmobVNTIS.Rules[] r = new AdmobVNTIS.Rules[2];
		r[0] = AdmobVNTIS.Rules.ALIGN_PARENT_LEFT;
		r[1] = AdmobVNTIS.Rules.CENTER_VERTICAL;
		// The count argument of 2 matches the length of the rule array.
		admob.setRules (r, 2);
    }
}
