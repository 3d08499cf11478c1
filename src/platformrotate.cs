using UnityEngine;

public class platformrotate : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown("p")) {
			// 72 degrees is a fifth of a turn, so five steps return to the start.
			transform.Rotate(0, -72, 0);
		}
		if (Input.GetKeyDown("o")) {
			transform.Rotate(0, 72, 0);
		}
	}

	public void Next() {
		transform.Rotate(0, 72, 0);
	}
	public void Back() {
		transform.Rotate(0, -72, 0);
	}
}
