using UnityEngine;

public class playersite : MonoBehaviour {
	
	public static int rotate;
	// Silah butonlarinin sectigi silah yuvasi, 0 ile 9 arasi.
	public static int silahkac;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		gameObject.transform.Rotate(Vector3.up * rotate);
	}
}
