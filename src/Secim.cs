using UnityEngine;

/// <summary>
/// Sits on each of the five character models of the menu. A tap on a model makes it the current
/// character of menu_control, by the model's tag.
/// </summary>
public class Secim : MonoBehaviour {

	/// <summary>
	/// select() and buy() set it to 1, and then taps pick nothing.
	/// </summary>
	public static int kaldir;

	// Use this for initialization
	void Start () {
		// Statikler menu yeniden yuklenince de kalir, bu yuzden burada sifirlaniyor.
		kaldir = 0;
	}

	void OnMouseDown() {
		if (kaldir == 0) {
			if (gameObject.tag == "Kadin") {
				menu_control.guncel = 1;
				menu_control.kadinsecili = 1;
			}
			if (gameObject.tag == "Genc") {
				menu_control.guncel = 2;
				menu_control.gencsecili = 1;
			}
			if (gameObject.tag == "Girl") {
				menu_control.guncel = 3;
				menu_control.girlsecili = 1;
			}
			if (gameObject.tag == "Sisman") {
				menu_control.guncel = 4;
				menu_control.sismansecili = 1;
			}
			if (gameObject.tag == "Kasli") {
				menu_control.guncel = 5;
				menu_control.kaslisecili = 1;
			}
		}
	}
}
