using UnityEngine;

public class ani_attack : MonoBehaviour {
	void OnMouseDown() {
		guiTexture.color = new Color(1, 1, 1, 0.5F);
		// stateID 2 only while pressed; releasing returns the animator to 0.
		ani_run.animator.SetInteger("stateID", 2);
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
