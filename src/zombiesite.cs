using UnityEngine;

public class zombiesite : MonoBehaviour {
	
	public static int rotate;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Turns one degree per frame per unit, so 60 fps gives 60 degrees a second.
		gameObject.transform.Rotate(Vector3.up * rotate);
	}
}
