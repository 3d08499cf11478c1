using UnityEngine;

public class ani_run : MonoBehaviour {

	/// <summary>
	/// Static, so every button script drives this one Animator; stateID 1 here is run.
	/// </summary>
	public static Animator animator;
	
	void OnMouseDown() {
		guiTexture.color = new Color(1, 1, 1, 0.5F);
		animator.SetInteger("stateID", 1);
	}
	
	void OnMouseUp() {
		guiTexture.color = new Color(0.5F, 0.5F, 0.5F, 0.5F);
		animator.SetInteger("stateID", 0);
	}
	
	// Use this for initialization
	void Start () {
		animator = GameObject.FindWithTag("Player").GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
