/*
 * Handles the result panel's three buttons. Each handler resets DeathCounter.deathCount, sets the
 * panel Animator's "Buton" bool and then loads a scene. Next also unlocks the following level in
 * PlayerPrefs and adds 150 to the stored genelmoney. Start must run first, because every handler
 * uses the cached Animator.
 */
using UnityEngine;



public class resultscript : MonoBehaviour 
{
	private Animator resultanim;
	public GameObject result;

	// Use this for initialization
	void Start () 
	{
		resultanim = result.GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	/// <summary>
	/// Level_N writes key LevelN+1 = 1; for example, Level_7 writes Level8. Level_24, or any other
	/// scene name, matches no branch and unlocks nothing, but still gets the reward and the return
	/// to the menu.
	/// </summary>
	public void Next ()
	{
		string levelname = Application.loadedLevelName;
	
		if (levelname == "Level_1") 
		{
			PlayerPrefs.SetInt ("Level2" , 1);
	
		}

		if (levelname == "Level_2") 
		{
			PlayerPrefs.SetInt ("Level3" , 1);
		}
		if (levelname == "Level_3") 
		{
			PlayerPrefs.SetInt ("Level4" , 1);
		
		}
		if (levelname == "Level_4") 
		{
			PlayerPrefs.SetInt ("Level5" , 1);
		
		}
		if (levelname == "Level_5") 
		{
			PlayerPrefs.SetInt ("Level6" , 1);
		
		}
		if (levelname == "Level_6") 
		{
			PlayerPrefs.SetInt ("Level7" , 1);
		
		}
		if (levelname == "Level_7") 
		{
			PlayerPrefs.SetInt ("Level8" , 1);
		
		}
		if (levelname == "Level_8") 
		{
			PlayerPrefs.SetInt ("Level9" , 1);
		
		}
		if (levelname == "Level_9") 
		{
			PlayerPrefs.SetInt ("Level10" , 1);
		
		}
		if (levelname == "Level_10") 
		{
			
			PlayerPrefs.SetInt ("Level11" , 1);
		}

		if (levelname == "Level_11") 
		{
			PlayerPrefs.SetInt ("Level12" , 1);
		}

		if (levelname == "Level_12") 
		{
			PlayerPrefs.SetInt ("Level13" , 1);
		}

		if (levelname == "Level_13") 
		{
			PlayerPrefs.SetInt ("Level14" , 1);
		}
		if (levelname == "Level_14") 
		{
			PlayerPrefs.SetInt ("Level15" , 1);
		}

		if (levelname == "Level_15") 
		{
			PlayerPrefs.SetInt ("Level16" , 1);
		}

		if (levelname == "Level_16") 
		{
			PlayerPrefs.SetInt ("Level17" , 1);

		}
		if (levelname == "Level_17") 
		{
			PlayerPrefs.SetInt ("Level18" , 1);
		}
		if (levelname == "Level_18") 
		{
			PlayerPrefs.SetInt ("Level19" , 1);
		}

		if (levelname == "Level_19") 
		{
			PlayerPrefs.SetInt ("Level20" , 1);
		}

		if (levelname == "Level_20") 
		{
			PlayerPrefs.SetInt ("Level21" , 1);
		}

		if (levelname == "Level_21") 
		{
			PlayerPrefs.SetInt ("Level22" , 1);
						
						}

		if (levelname == "Level_22") 
		{
			PlayerPrefs.SetInt ("Level23" , 1);
						
						}
		if (levelname == "Level_23") 
		{
			PlayerPrefs.SetInt ("Level24" , 1);
						
						}
		DeathCounter.deathCount = 0;				
		resultanim.SetBool ("Buton" , true);	
		// A missing key reads as 0, so the first reward stores 150.
		int para = PlayerPrefs.GetInt ("genelmoney");
		PlayerPrefs.SetInt ("genelmoney" , para + 150);
		Application.LoadLevel ("KarakterSecim");
	}

	public void Menu ()
	{
		DeathCounter.deathCount = 0;	
		resultanim.SetBool ("Buton" , true);	
		Application.LoadLevel ("KarakterSecim");
	}

	public void Replay ()
	{			
		DeathCounter.deathCount = 0;	
		resultanim.SetBool ("Buton" , true);	
		// Reloads the current scene by index, which restarts its objects; movetarget's Start then
		// resets its static values.
		Application.LoadLevel (Application.loadedLevel);
	}
}
