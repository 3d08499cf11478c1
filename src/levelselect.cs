/*
 * Shows or hides 23 scene objects, one for each level from 2 to 24, according to integer flags
 * saved in PlayerPrefs. It also moves its own transform between two fixed local positions when
 * Next or Back is called. Start runs once: it first activates every object, then reads each
 * "LevelN" key and deactivates the matching object when the stored value is 1. This script only
 * reads those flags and never writes them. Next and Back both play the same click clip through
 * this object's audio property.
 */
using UnityEngine;

public class levelselect : MonoBehaviour
{
    /// <summary>
    /// Each field is assigned in the Inspector and must not be null, since Start calls SetActive on
    /// every one without a check; field levelNk pairs with the key "LevelN".
    /// </summary>
    public GameObject level2k;
    public GameObject level3k;
    public GameObject level4k;
    public GameObject level5k;
    public GameObject level6k;
    public GameObject level7k;
    public GameObject level8k;
    public GameObject level9k;
    public GameObject level10k;
    public GameObject level11k;
    public GameObject level12k;
    public GameObject level13k;
    public GameObject level14k;
    public GameObject level15k;
    public GameObject level16k;
    public GameObject level17k;
    public GameObject level18k;
    public GameObject level19k;
    public GameObject level20k;
    public GameObject level21k;
    public GameObject level22k;
    public GameObject level23k;
    public GameObject level24k;

    /// <summary>
    /// Clip shared by Next and Back, played at 0.7 volume scale on each button press.
    /// </summary>
    public AudioClip buttonclick;

	// Use this for initialization
	void Start ()
    {
        // Every object starts active so that only a stored value of 1 hides it; a key that was
        // never saved reads as 0 through GetInt's default, so that level's object stays visible.
        level2k.SetActive(true);
        level3k.SetActive(true);
        level4k.SetActive(true);
        level5k.SetActive(true);
        level6k.SetActive(true);
        level7k.SetActive(true);
        level8k.SetActive(true);
        level9k.SetActive(true);
        level10k.SetActive(true);
        level11k.SetActive(true);
        level12k.SetActive(true);
        level13k.SetActive(true);
        level14k.SetActive(true);
        level15k.SetActive(true);
        level16k.SetActive(true);
        level17k.SetActive(true);
        level18k.SetActive(true);
        level19k.SetActive(true);
        level20k.SetActive(true);
        level21k.SetActive(true);
        level22k.SetActive(true);
        level23k.SetActive(true);
        level24k.SetActive(true);

        // Only a value of exactly 1 hides the object; any other stored number, such as 2 or -1,
        // leaves it shown. Key names are case-sensitive and must match "Level2" through "Level24".
        int level2 = PlayerPrefs.GetInt("Level2");
        if (level2 == 1)
        {
            level2k.SetActive(false);
        }
        int level3 = PlayerPrefs.GetInt("Level3");
        if (level3 == 1)
        {
            level3k.SetActive(false);
        }
        int level4 = PlayerPrefs.GetInt("Level4");
        if (level4 == 1)
        {
            level4k.SetActive(false);
        }
        int level5 = PlayerPrefs.GetInt("Level5");
        if (level5 == 1)
        {
            level5k.SetActive(false);
        }
        int level6 = PlayerPrefs.GetInt("Level6");
        if (level6 == 1)
        {
            level6k.SetActive(false);
        }

        int level7 = PlayerPrefs.GetInt("Level7");
        if (level7 == 1)
        {
            level7k.SetActive(false);
        }
        int level8 = PlayerPrefs.GetInt("Level8");
        if (level8 == 1)
        {
            level8k.SetActive(false);
        }
        int level9 = PlayerPrefs.GetInt("Level9");
        if (level9 == 1)
        {
            level9k.SetActive(false);
        }
        int level10 = PlayerPrefs.GetInt("Level10");
        if (level10 == 1)
        {
            level10k.SetActive(false);
        }
        int level11 = PlayerPrefs.GetInt("Level11");
        if (level11 == 1)
        {
            level11k.SetActive(false);
        }

        int level12 = PlayerPrefs.GetInt("Level12");
        if (level12 == 1)
        {
            level12k.SetActive(false);
        }
        int level13 = PlayerPrefs.GetInt("Level13");
        if (level13 == 1)
        {
            level13k.SetActive(false);
        }
        int level14 = PlayerPrefs.GetInt("Level14");
        if (level14 == 1)
        {
            level14k.SetActive(false);
        }
        int level15 = PlayerPrefs.GetInt("Level15");
        if (level15 == 1)
        {
            level15k.SetActive(false);
        }
        int level16 = PlayerPrefs.GetInt("Level16");
        if (level16 == 1)
        {
            level16k.SetActive(false);
        }
        int level17 = PlayerPrefs.GetInt("Level17");
        if (level17 == 1)
        {
            level17k.SetActive(false);
        }
        int level18 = PlayerPrefs.GetInt("Level18");
        if (level18 == 1)
        {
            level18k.SetActive(false);
        }
        int level19 = PlayerPrefs.GetInt("Level19");
        if (level19 == 1)
        {
            level19k.SetActive(false);
        }
        int level20 = PlayerPrefs.GetInt("Level20");
        if (level20 == 1)
        {
            level20k.SetActive(false);
        }
        int level21 = PlayerPrefs.GetInt("Level21");
        if (level21 == 1)
        {
            level21k.SetActive(false);
        }
        int level22 = PlayerPrefs.GetInt("Level22");
        if (level22 == 1)
        {
            level22k.SetActive(false);
        }
        int level23 = PlayerPrefs.GetInt("Level23");
        if (level23 == 1)
        {
            level23k.SetActive(false);
        }
        int level24 = PlayerPrefs.GetInt("Level24");
        if (level24 == 1)
        {
            level24k.SetActive(false);
        }
	}
	
	// Update is called once per frame
	void Update ()
    {
        
	}
    public void Next()
    {
        // PlayOneShot needs an AudioSource on this GameObject, reached here through the audio
        // property.
        this.audio.PlayOneShot(buttonclick, 0.7f);
        // Moves this object to local x -870 and its children with it, so they sit 870 units left
        // of where Back places them.
        transform.localPosition = new Vector3(-870f, 0, 0);
    }
    /// <summary>
    /// Returns the object to the local origin, undoing Next; repeated calls to either method change
    /// nothing further, because both set an absolute position rather than adding an offset.
    /// </summary>
    public void Back()
    {
        this.audio.PlayOneShot(buttonclick, 0.7f);
        transform.localPosition = new Vector3(0, 0, 0);
    }
}
