/*
 * Each public, parameterless method loads one scene by exact name, so a UI button's click event
 * can call it directly. MissionN always loads Level_N; for example, Mission7 loads Level_7.
 * Application.LoadLevel only finds scenes listed in the build, so every Level_1 to Level_24 must
 * be added there.
 */
using UnityEngine;

public class mission : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// To add a mission, add another method in this pattern and a matching Level_N scene to the
	/// build list.
	/// </summary>
	public void Mission1 ()
	{
		Application.LoadLevel ("Level_1");
	}

	public void Mission2 ()
	{
		Application.LoadLevel ("Level_2");
	}

	public void Mission3 ()
	{
		Application.LoadLevel ("Level_3");
	}

	public void Mission4 ()
	{
		Application.LoadLevel ("Level_4");
	}

	public void Mission5 ()
	{
		Application.LoadLevel ("Level_5");
	}

	public void Mission6 ()
	{
		Application.LoadLevel ("Level_6");
	}
	
	public void Mission7 ()
	{
		Application.LoadLevel ("Level_7");
	}
	public void Mission8 ()
	{
		Application.LoadLevel ("Level_8");
	}
	
	public void Mission9 ()
	{
		Application.LoadLevel ("Level_9");
	}
	public void Mission10 ()
	{
		Application.LoadLevel ("Level_10");
	}
	
	public void Mission11 ()
	{
		Application.LoadLevel ("Level_11");
	}
	public void Mission12 ()
	{
		Application.LoadLevel ("Level_12");
	}
	
	public void Mission13 ()
	{
		Application.LoadLevel ("Level_13");
	}
	public void Mission14 ()
	{
		Application.LoadLevel ("Level_14");
	}
	
	public void Mission15 ()
	{
		Application.LoadLevel ("Level_15");
	}
	public void Mission16 ()
	{
		Application.LoadLevel ("Level_16");
	}
	
	public void Mission17 ()
	{
		Application.LoadLevel ("Level_17");
	}
	public void Mission18 ()
	{
		Application.LoadLevel ("Level_18");
	}
	
	public void Mission19 ()
	{
		Application.LoadLevel ("Level_19");
	}
	public void Mission20 ()
	{
		Application.LoadLevel ("Level_20");
	}

	public void Mission21 ()
	{
		Application.LoadLevel ("Level_21");
	}
	public void Mission22 ()
	{
		Application.LoadLevel ("Level_22");
	}
	public void Mission23 ()
	{
		Application.LoadLevel ("Level_23");
	}
	public void Mission24 ()
	{
		Application.LoadLevel ("Level_24");
	}
}
