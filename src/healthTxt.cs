using UnityEngine;

public class healthTxt : MonoBehaviour
{
    UnityEngine.UI.Text enerji;
	// Use this for initialization
	void Start ()
    {
        enerji = GetComponent<UnityEngine.UI.Text>();
	}
	
	// Update is called once per frame
    void Update()
    {
        // Shows playerHealth divided by 100; playerHealth is an int, so the division truncates
        // and 250 displays as 2.
        enerji.text = "" + movetarget.playerHealth/100;
    }
}
