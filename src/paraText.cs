using UnityEngine;
using UnityEngine.UI;

public class paraText : MonoBehaviour {

	private Text para;

	// Use this for initialization

	void Start () 
	{
		para = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Shows the current run's coins, not the saved total.
		para.text = string.Empty + movetarget.money;

	}
}
