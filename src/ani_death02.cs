using UnityEngine;

public class ani_death02 : MonoBehaviour {
	void OnMouseDown() {
		guiTexture.color = new Color(1, 1, 1, 0.5F);
		// stateID 5 while held; releasing resets to 0 like the other buttons.
		ani_run.animator.SetInteger("stateID", 5);
	}
	
	void OnMouseUp() {
		guiTexture.color = new Color(0.5F, 0.5F, 0.5F, 0.5F);
		ani_run.animator.SetInteger("stateID", 0);
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
