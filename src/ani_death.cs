using UnityEngine;

public class ani_death : MonoBehaviour {
	void OnMouseDown() {
		guiTexture.color = new Color(1, 1, 1, 0.5F);
		// stateID 4 while held; on release the tint dims and the state returns to 0.
		ani_run.animator.SetInteger("stateID", 4);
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
