/*
 * Runs a main menu where the player picks one of five characters and one of ten weapons for each,
 * and buys locked ones with a coin balance kept in PlayerPrefs under genelmoney. Start copies
 * saved purchases into static flags and shows the menu objects. The public handlers (playintro,
 * select, buy, SilahSelect, the KizSilah slot pickers and the five Silah*Buy methods) set Animator
 * parameters, toggle GameObjects and colliders, and write purchases back to PlayerPrefs. The
 * static int guncel names the current character (1 kadin, 2 genc, 3 girl, whose weapons use the
 * kiz prefix, 4 sisman, 5 kasli), and every handler branches on it, so it must hold one of those
 * values before the per-character work can run. Update polls guncel and the ownership flags every
 * frame to drive the Canvas_sec parameter.
 */
using UnityEngine;
using UnityEngine.UI;

public class menu_control : MonoBehaviour
{
    /// <summary>
    /// Menu Animator, cached in Start. It receives Play, LevelSelect, Canvas_sec, Canvas_cikis,
    /// SilahKilitli and the Karakter integer. Every handler goes through it, so no handler can run
    /// before Start has filled it.
    /// </summary>
    Animator animmenusu;
    /// <summary>
    /// Character Animator: playintro sets its Giris bool, and select or a successful character
    /// purchase clears Giris and sets Cikis.
    /// </summary>
    Animator animkarakteri;
    /// <summary>
    /// Character-choice Animator: it receives one of the Kadin, Genc, Girl, Sisman or Kasli bools
    /// when a character is confirmed by select or buy.
    /// </summary>
    Animator karaktersecmeanim;
    /// <summary>
    /// Inspector-assigned objects whose Animator components Start fetches once into the three
    /// private fields above.
    /// </summary>
    public GameObject animmenu, animkarakter, karaktersecme;
    /// <summary>
    /// Ownership flags for the four buyable characters. They are static, so they keep their values
    /// across scene loads within one run. Start raises them from the *Alindi keys, and buy raises
    /// and saves them.
    /// </summary>
    public static bool genc, girl, kasli, kadin;
    /// <summary>
    /// This class only tests these against 1, and buy's genc branch rewrites gencsecili as 1. A
    /// value other than 1 makes both Update's Canvas_sec logic and buy skip that character.
    /// </summary>
    public static int gencsecili, girlsecili, kaslisecili, kadinsecili;
    /// <summary>
    /// Values 1 to 5 map to kadin, genc, girl, sisman and kasli in every branch of this class. Any
    /// other value makes select, buy and the weapon handlers skip their per-character work.
    /// </summary>
    public static int guncel; // hangi kaarakter seçiliyse ona  parayı kadarıcek
    /// <summary>
    /// secimcollider's collider is switched off by Start, select and each successful character
    /// purchase, and switched on by playintro, SilahSelect and each successful weapon purchase.
    /// silahsecimkarakteri is shown by Start and hidden by SilahSelect and every weapon purchase.
    /// </summary>
    public GameObject kizsilah, secimcollider, silahsecimkarakteri;
    /// <summary>
    /// Only a working copy. Each purchase refreshes it from the genelmoney key right before the
    /// price check, and the new balance goes straight to that key rather than back into this field.
    /// </summary>
    public static int para; // oyuncunun para puanı
    /// <summary>
    /// Raw values read from the *Alindi PlayerPrefs keys in Start. Only the value 1 turns the
    /// matching static ownership flag on.
    /// </summary>
    public int kadinalindi, gencalindi, kaslialindi, girlalindi;
    /// <summary>
    /// Every handler plays this through the object's AudioSource at volume 0.7. The character buy
    /// plays it only after a successful payment, while the weapon buy methods play it before any
    /// money check.
    /// </summary>
    public AudioClip buttonclick;
    /// <summary>
    /// Each character's clickable model. Start enables all five colliders, and a successful
    /// character purchase leaves only the bought model's collider on.
    /// </summary>
    public GameObject kaslikarakter,kizkarakter,sismankarakter,kadinkarakter,genckarakter;
    /// <summary>
    /// Shown by Start and hidden by playintro when the intro begins.
    /// </summary>
    public GameObject title, face;
    /// <summary>
    /// The sisman character starts owned and sismansecili starts at 1, so Update can drive
    /// Canvas_sec for guncel 4 without any purchase. buy has no branch for guncel 4, and Start
    /// reads no saved key for it.
    /// </summary>
    public static bool sisman = true;
    public static int sismansecili = 1;
  
    // KIZ KARAKTERININ SİLAH ALMA KONTROLÜ
    public static bool   kizsilah1, kizsilah2, kizsilah3, kizsilah4, kizsilah5, kizsilah6, kizsilah7, kizsilah8, kizsilah9, kizsilah10 = true;
    /// <summary>
    /// Which kiz weapon is highlighted. Each KizSilah handler, when guncel is 3, sets one of these
    /// true and the other nine false, and Silah2Buy reads them to decide what to charge for.
    /// </summary>
    public static bool   kizsilah1secili, kizsilah2secili, kizsilah3secili, kizsilah4secili, kizsilah5secili, kizsilah6secili, kizsilah7secili, kizsilah8secili, kizsilah9secili, kizsilah10secili;
    /// <summary>
    /// Raw kizsilahN values loaded in Start. A missing key reads as 0 and leaves the weapon locked.
    /// </summary>
    public static int kizsilah1aldi, kizsilah2aldi, kizsilah3aldi, kizsilah4aldi, kizsilah5aldi, kizsilah6aldi, kizsilah7aldi, kizsilah8aldi, kizsilah9aldi, kizsilah10aldi;
                                 
    //GENÇ KARAKTERİN SİLAH ALMA KONTROLÜ
    public static bool gencsilah1, gencsilah2, gencsilah3, gencsilah4, gencsilah5 = true, gencsilah6, gencsilah7, gencsilah8, gencsilah9, gencsilah10;
    /// <summary>
    /// Highlight flags for guncel 2. The KizSilah handlers keep them one-hot, and Silah3Buy tests
    /// them.
    /// </summary>
    public static bool gencsilah1secili, gencsilah2secili, gencsilah3secili, gencsilah4secili, gencsilah5secili, gencsilah6secili, gencsilah7secili, gencsilah8secili, gencsilah9secili, gencsilah10secili;
    /// <summary>
    /// Raw gencsilahN values from PlayerPrefs, where 1 means bought.
    /// </summary>
    public static int gencsilah1aldi, gencsilah2aldi, gencsilah3aldi, gencsilah4aldi, gencsilah5aldi, gencsilah6aldi, gencsilah7aldi, gencsilah8aldi, gencsilah9aldi, gencsilah10aldi;

	// KADIN KARAKTERİN SİLAH ALMA KONTROLÜ
	public static bool kadinsilah1, kadinsilah2, kadinsilah3, kadinsilah4, kadinsilah5, kadinsilah6, kadinsilah7 = true, kadinsilah8, kadinsilah9, kadinsilah10;
	/// <summary>
	/// Highlight flags for guncel 1, which Silah1Buy reads to pick the weapon it charges for.
	/// </summary>
	public static bool kadinsilah1secili, kadinsilah2secili, kadinsilah3secili, kadinsilah4secili, kadinsilah5secili, kadinsilah6secili, kadinsilah7secili, kadinsilah8secili, kadinsilah9secili, kadinsilah10secili;
	/// <summary>
	/// Raw kadinsilahN values. Start copies a 1 into the matching ownership flag above.
	/// </summary>
	public static int kadinsilah1aldi, kadinsilah2aldi, kadinsilah3aldi, kadinsilah4aldi, kadinsilah5aldi, kadinsilah6aldi, kadinsilah7aldi, kadinsilah8aldi, kadinsilah9aldi, kadinsilah10aldi;
   
  //KASLI KARAKTERİN SİLAH ALMA KONTROLÜ
	public static bool kaslisilah1, kaslisilah2, kaslisilah3, kaslisilah4, kaslisilah5, kaslisilah6, kaslisilah7, kaslisilah8, kaslisilah9 = true, kaslisilah10;
	/// <summary>
	/// Highlight flags for guncel 5, which Silah4Buy reads.
	/// </summary>
	public static bool kaslisilah1secili, kaslisilah2secili, kaslisilah3secili, kaslisilah4secili, kaslisilah5secili, kaslisilah6secili, kaslisilah7secili, kaslisilah8secili, kaslisilah9secili, kaslisilah10secili;
	/// <summary>
	/// Raw kaslisilahN values loaded in Start.
	/// </summary>
	public static int kaslisilah1aldi, kaslisilah2aldi, kaslisilah3aldi, kaslisilah4aldi, kaslisilah5aldi, kaslisilah6aldi, kaslisilah7aldi, kaslisilah8aldi, kaslisilah9aldi, kaslisilah10aldi;
 
	//ŞİŞMAN KARAKTERİN SİLAH ALMA KONTROLÜ
	public static bool sismansilah1, sismansilah2, sismansilah3 = true, sismansilah4, sismansilah5, sismansilah6, sismansilah7, sismansilah8, sismansilah9, sismansilah10;
	/// <summary>
	/// Highlight flags for guncel 4, which Silah5Buy reads.
	/// </summary>
	public static bool sismansilah1secili, sismansilah2secili, sismansilah3secili, sismansilah4secili, sismansilah5secili, sismansilah6secili, sismansilah7secili, sismansilah8secili, sismansilah9secili, sismansilah10secili;
	/// <summary>
	/// Raw sismansilahN values loaded in Start.
	/// </summary>
	public static int sismansilah1aldi, sismansilah2aldi, sismansilah3aldi, sismansilah4aldi, sismansilah5aldi, sismansilah6aldi, sismansilah7aldi, sismansilah8aldi, sismansilah9aldi, sismansilah10aldi;
    //MENué HAREKETLERİNİN ALINACAK YERLER İÇİN NESNE OLUŞTURULUYOR
    public GameObject kosan1,kosan2,kosan3,kosan4,kosan5;
    /// <summary>
    /// Start enables all six. playintro hides only kapat5, while SilahSelect and every successful
    /// weapon purchase hide all six.
    /// </summary>
    public GameObject kapat1,kapat2,kapat3,kapat4,kapat5,kapat6;


    /// <summary>
    /// Puts the menu into its opening state and restores saved purchases. The restore blocks only
    /// ever set ownership flags to true, never back to false. Because the flags are static, a flag
    /// raised earlier in the same run stays raised even when its key reads 0.
    /// </summary>
    void Start()
    {
        title.SetActive(true); // TİLİ AÇILACAK
        face.SetActive(true); // FACE AÇILACAK
        //try otomatıc olarak ilk oyun için alınacak paradicek Oyuncuya Ver...
        if (PlayerPrefs.GetInt("tiltPlayTimes", 0) < 1)
        {
            PlayerPrefs.SetInt("genelmoney", 100);
            PlayerPrefs.SetInt("tiltPlayTimes", PlayerPrefs.GetInt("tiltPlayTimes", 0) + 1);
        }
      // Every character model starts clickable. A character purchase in buy later narrows this to
      // the bought one.
      kaslikarakter.collider.enabled = true;
      kizkarakter.collider.enabled=true;
      sismankarakter.collider.enabled=true;
      kadinkarakter.collider.enabled=true;
      genckarakter.collider.enabled=true;


        // Activates the kosan and kapat objects whatever their active state was in the scene, so
        // the menu always opens with the full set visible.
        kosan1.SetActive(true);
        kosan2.SetActive(true);
        kosan3.SetActive(true);
        kosan4.SetActive(true);
        kosan5.SetActive(true);
        kapat1.SetActive(true);
        kapat2.SetActive(true);
        kapat3.SetActive(true);
        kapat4.SetActive(true);
        kapat5.SetActive(true);
        kapat6.SetActive(true);

        // Both selection objects start visible and the selection collider starts off. playintro
        // turns the collider on once the intro starts.
        karaktersecme.SetActive(true);
        silahsecimkarakteri.SetActive(true);
        secimcollider.collider.enabled = false;
        // GetComponent runs only here. The three objects must carry an Animator, because every
        // handler sets parameters on these cached references.
        animmenusu = animmenu.GetComponent<Animator>();
        animkarakteri = animkarakter.GetComponent<Animator>();
        karaktersecmeanim = karaktersecme.GetComponent<Animator>();
        
        // Restores kadin weapons. GetInt without a default returns 0 for a missing key, so only
        // keys that Silah1Buy saved as 1 unlock a weapon.
        kadinsilah1aldi = PlayerPrefs.GetInt("kadinsilah1");
        if (kadinsilah1aldi == 1)
        {
            kadinsilah1 = true;
        }
        kadinsilah2aldi = PlayerPrefs.GetInt("kadinsilah2");
        if (kadinsilah2aldi == 1)
        {
            kadinsilah2 = true;
        }
        kadinsilah3aldi = PlayerPrefs.GetInt("kadinsilah3");
        if (kadinsilah3aldi == 1)
        {
            kadinsilah3 = true;
        }
        kadinsilah4aldi = PlayerPrefs.GetInt("kadinsilah4");
        if (kadinsilah4aldi == 1)
        {
            kadinsilah4 = true;
        }
        kadinsilah5aldi = PlayerPrefs.GetInt("kadinsilah5");
        if (kadinsilah5aldi == 1)
        {
            kadinsilah5 = true;
        }
        kadinsilah6aldi = PlayerPrefs.GetInt("kadinsilah6");
        if (kadinsilah6aldi == 1)
        {
            kadinsilah6 = true;
        }
        // kadinsilah7 already starts true from its initializer, so a saved 1 here changes nothing.
        kadinsilah7aldi = PlayerPrefs.GetInt("kadinsilah7");
        if (kadinsilah7aldi == 1)
        {
            kadinsilah7 = true;
        }
        kadinsilah8aldi = PlayerPrefs.GetInt("kadinsilah8");
        if (kadinsilah8aldi == 1)
        {
            kadinsilah8 = true;
        }
        kadinsilah9aldi = PlayerPrefs.GetInt("kadinsilah9");
        if (kadinsilah9aldi == 1)
        {
            kadinsilah9 = true;
        }
        kadinsilah10aldi = PlayerPrefs.GetInt("kadinsilah10");
        if (kadinsilah10aldi == 1)
        {
            kadinsilah10 = true;
        }
        #region KIZ STİLAH KONTROLLERİ
        // Kiz weapons, saved by Silah2Buy under the kizsilahN keys, follow the same
        // read-then-unlock pattern.
        kizsilah1aldi = PlayerPrefs.GetInt("kizsilah1");
        if (kizsilah1aldi == 1)
        {
            kizsilah1 = true;
        }
        kizsilah2aldi = PlayerPrefs.GetInt("kizsilah2");
        if (kizsilah2aldi == 1)
        {
            kizsilah2 = true;
        }
        kizsilah3aldi = PlayerPrefs.GetInt("kizsilah3");
        if (kizsilah3aldi == 1)
        {
            kizsilah3 = true;
        }
        kizsilah4aldi = PlayerPrefs.GetInt("kizsilah4");
        if (kizsilah4aldi == 1)
        {
            kizsilah4 = true;
        }
        kizsilah5aldi = PlayerPrefs.GetInt("kizsilah5");
        if (kizsilah5aldi == 1)
        {
            kizsilah5 = true;
        }
        kizsilah6aldi = PlayerPrefs.GetInt("kizsilah6");
        if (kizsilah6aldi == 1)
        {
            kizsilah6 = true;
        }
        kizsilah7aldi = PlayerPrefs.GetInt("kizsilah7");
        if (kizsilah7aldi == 1)
        {
            kizsilah7 = true;
        }
        kizsilah8aldi = PlayerPrefs.GetInt("kizsilah8");
        if (kizsilah8aldi == 1)
        {
            kizsilah8 = true;
        }
        kizsilah9aldi = PlayerPrefs.GetInt("kizsilah9");
        if (kizsilah9aldi == 1)
        {
            kizsilah9 = true;
        }
        // kizsilah10 is already true from its initializer, so this key only matters for the other
        // nine slots' pattern.
        kizsilah10aldi = PlayerPrefs.GetInt("kizsilah10");
        if (kizsilah10aldi == 1)
        {
            kizsilah10 = true;
        }
		#endregion
		#region OĞLAN STİLAH KONTROLLERİ
		// Genc weapons, saved by Silah3Buy under the gencsilahN keys.
		gencsilah1aldi = PlayerPrefs.GetInt("gencsilah1");
        if (gencsilah1aldi == 1)
        {
            gencsilah1 = true;
        }
        gencsilah2aldi = PlayerPrefs.GetInt("gencsilah2");
        if (gencsilah2aldi == 1)
        {
            gencsilah2 = true;
        }
        gencsilah3aldi = PlayerPrefs.GetInt("gencsilah3");
        if (gencsilah3aldi == 1)
        {
            gencsilah3 = true;
        }
        gencsilah4aldi = PlayerPrefs.GetInt("gencsilah4");
        if (gencsilah4aldi == 1)
        {
            gencsilah4 = true;
        }
        // gencsilah5 starts true, so this check cannot lock it again.
        gencsilah5aldi = PlayerPrefs.GetInt("gencsilah5");
        if (gencsilah5aldi == 1)
        {
            gencsilah5 = true;
        }
        gencsilah6aldi = PlayerPrefs.GetInt("gencsilah6");
        if (gencsilah6aldi == 1)
        {
            gencsilah6 = true;
        }
        gencsilah7aldi = PlayerPrefs.GetInt("gencsilah7");
        if (gencsilah7aldi == 1)
        {
            gencsilah7 = true;
        }
        gencsilah8aldi = PlayerPrefs.GetInt("gencsilah8");
        if (gencsilah8aldi == 1)
        {
            gencsilah8 = true;
        }
        gencsilah9aldi = PlayerPrefs.GetInt("gencsilah9");
        if (gencsilah9aldi == 1)
        {
            gencsilah9 = true;
        }
        gencsilah10aldi = PlayerPrefs.GetInt("gencsilah10");
        if (gencsilah10aldi == 1)
        {
            gencsilah10 = true;
        }
		#endregion
		#region KASLI STİLAH KONTROLÜ
		// Kasli weapons, saved by Silah4Buy under the kaslisilahN keys.
		kaslisilah1aldi = PlayerPrefs.GetInt("kaslisilah1");
        if (kaslisilah1aldi == 1)
        {
            kaslisilah1 = true;
        }
        kaslisilah2aldi = PlayerPrefs.GetInt("kaslisilah2");
        if (kaslisilah2aldi == 1)
        {
            kaslisilah2 = true;
        }
        kaslisilah3aldi = PlayerPrefs.GetInt("kaslisilah3");
        if (kaslisilah3aldi == 1)
        {
            kaslisilah3 = true;
        }
        kaslisilah4aldi = PlayerPrefs.GetInt("kaslisilah4");
        if (kaslisilah4aldi == 1)
        {
            kaslisilah4 = true;
        }
        kaslisilah5aldi = PlayerPrefs.GetInt("kaslisilah5");
        if (kaslisilah5aldi == 1)
        {
            kaslisilah5 = true;
        }
        kaslisilah6aldi = PlayerPrefs.GetInt("kaslisilah6");
        if (kaslisilah6aldi == 1)
        {
            kaslisilah6 = true;
        }
        kaslisilah7aldi = PlayerPrefs.GetInt("kaslisilah7");
        if (kaslisilah7aldi == 1)
        {
            kaslisilah7 = true;
        }
        kaslisilah8aldi = PlayerPrefs.GetInt("kaslisilah8");
        if (kaslisilah8aldi == 1)
        {
            kaslisilah8 = true;
        }
        // kaslisilah9 starts true from its initializer regardless of this key.
        kaslisilah9aldi = PlayerPrefs.GetInt("kaslisilah9");
        if (kaslisilah9aldi == 1)
        {
            kaslisilah9 = true;
        }
        kaslisilah10aldi = PlayerPrefs.GetInt("kaslisilah10");
        if (kaslisilah10aldi == 1)
        {
            kaslisilah10 = true;
        }
		#endregion
		#region ŞİŞMAN STİLAH KONTROL
		// Sisman weapons, saved by Silah5Buy under the sismansilahN keys.
		sismansilah1aldi = PlayerPrefs.GetInt("sismansilah1");
        if (sismansilah1aldi == 1)
        {
            sismansilah1 = true;
        }
        sismansilah2aldi = PlayerPrefs.GetInt("sismansilah2");
        if (sismansilah2aldi == 1)
        {
            sismansilah2 = true;
        }
        // sismansilah3 starts true regardless of this key.
        sismansilah3aldi = PlayerPrefs.GetInt("sismansilah3");
        if (sismansilah3aldi == 1)
        {
            sismansilah3 = true;
        }
        sismansilah4aldi = PlayerPrefs.GetInt("sismansilah4");
        if (sismansilah4aldi == 1)
        {
            sismansilah4 = true;
        }
        sismansilah5aldi = PlayerPrefs.GetInt("sismansilah5");
        if (sismansilah5aldi == 1)
        {
            sismansilah5 = true;
        }
        sismansilah6aldi = PlayerPrefs.GetInt("sismansilah6");
        if (sismansilah6aldi == 1)
        {
            sismansilah6 = true;
        }
        sismansilah7aldi = PlayerPrefs.GetInt("sismansilah7");
        if (sismansilah7aldi == 1)
        {
            sismansilah7 = true;
        }
        sismansilah8aldi = PlayerPrefs.GetInt("sismansilah8");
        if (sismansilah8aldi == 1)
        {
            sismansilah8 = true;
        }
        sismansilah9aldi = PlayerPrefs.GetInt("sismansilah9");
        if (sismansilah9aldi == 1)
        {
            sismansilah9 = true;
        }
        sismansilah10aldi = PlayerPrefs.GetInt("sismansilah10");
        if (sismansilah10aldi == 1)
        {
            sismansilah10 = true;
        }
		#endregion

		// Character ownership. buy saves 1 under KadinAlindi, GencAlindi, KasliAlindi or
		// GirlAlindi, and each 1 read here raises the static flag that Update and buy consult. No
		// key is read for sisman, which is owned through its initializer.
		kadinalindi = PlayerPrefs.GetInt("KadinAlindi");
        if (kadinalindi == 1)
        {
            kadin = true;
        }
        gencalindi = PlayerPrefs.GetInt("GencAlindi");
        if (gencalindi == 1)
        {
            genc = true;
        }
        kaslialindi = PlayerPrefs.GetInt("KasliAlindi");
        if (kaslialindi == 1)
        {
            kasli = true;
        }
        girlalindi = PlayerPrefs.GetInt("GirlAlindi");
        if (girlalindi == 1)
        {
            girl = true;
        }
    }
    /// <summary>
    /// Closes the weapon panel without buying. It sets LevelSelect, hides both selection objects
    /// and all six kapat objects, and turns the selection collider back on. Every successful weapon
    /// purchase repeats these same steps after paying, so the two ways out of the panel stay alike
    /// only if both are edited together.
    /// </summary>
    public void SilahSelect()
    {
        // audio is the component's AudioSource, so this object needs one attached for any
        // handler's click to play.
        audio.PlayOneShot(buttonclick, 0.7f);
        animmenusu.SetBool("LevelSelect", true);
        silahsecimkarakteri.SetActive(false);
        karaktersecme.SetActive(false);
        kapat1.SetActive(false);
        kapat2.SetActive(false);
        kapat3.SetActive(false);
        kapat4.SetActive(false);
        kapat5.SetActive(false);
        kapat6.SetActive(false);
        secimcollider.collider.enabled = true;
    }
    /// <summary>
    /// Polls every frame. It first handles Escape, then keeps Canvas_sec equal to the current
    /// character's ownership flag. For example, with guncel 2, gencsecili 1 and genc false it sets
    /// Canvas_sec false; after buy sets genc true, the next frame sets it true. If that character's
    /// secili value is not 1, Canvas_sec keeps its last value.
    /// </summary>
    void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so holding Escape triggers one
        // load.
        if (Input.GetKeyDown(KeyCode.Escape)) 
        {
            // Application.LoadLevel replaces the scene by name. Static fields such as guncel, para
            // and every ownership flag keep their values across the load, and instance fields do
            // not carry over.
            Application.LoadLevel("KarakterSecim");
        }
        // Each pair below splits on the ownership flag, and guncel picks at most one pair, so at
        // most one SetBool runs per frame.
        if (kadinsecili == 1 && kadin && guncel == 1)
        {
            animmenusu.SetBool("Canvas_sec", true);
        }
        if (kadinsecili == 1 && kadin == false && guncel == 1)
        {
            animmenusu.SetBool("Canvas_sec", false);
        }
        // Genc pair: genc becomes true from a GencAlindi key of 1 or from a purchase in buy.
        if (gencsecili == 1 && genc && guncel == 2)
        {
            animmenusu.SetBool("Canvas_sec", true);
        }
        if (gencsecili == 1 && genc == false && guncel == 2)
        {
            animmenusu.SetBool("Canvas_sec", false);
        }
        // Girl pair, for guncel 3. Ownership comes from GirlAlindi or an 800-plus purchase.
        if (girlsecili == 1 && girl && guncel == 3)
        {
            animmenusu.SetBool("Canvas_sec", true);
        }
        if (girlsecili == 1 && girl == false && guncel == 3)
        {
            animmenusu.SetBool("Canvas_sec", false);
        }
        // Nothing in this class sets sisman false, so with the default sismansecili of 1 and
        // guncel 4 this first branch is the one that runs.
        if (sismansecili == 1 && sisman && guncel == 4)
        {
            animmenusu.SetBool("Canvas_sec", true);
        }
        if (sismansecili == 1 && sisman == false && guncel == 4)
        {
            animmenusu.SetBool("Canvas_sec", false);

        }
        // Kasli pair: kasli is true only after a purchase of more than 6000 or a saved KasliAlindi
        // of 1.
        if (kaslisecili == 1 && kasli && guncel == 5)
        {
            animmenusu.SetBool("Canvas_sec", true);

        }
        if (kaslisecili == 1 && kasli == false && guncel == 5)
        {
            animmenusu.SetBool("Canvas_sec", false);
 
        }
    }
    /// <summary>
    /// Leaves the title screen. It hides title, face, the five kosan objects and kapat5, starts the
    /// Play and Giris states, and turns on the selection collider so a character can be picked. The
    /// other five kapat objects stay visible until SilahSelect or a weapon purchase hides them.
    /// </summary>
    public void playintro()
    {
        title.SetActive(false); // tilte kapatılacaj
        face.SetActive(false); // face kapatılacak

        audio.PlayOneShot(buttonclick, 0.7f);
        // Play on the menu Animator and Giris on the character Animator are raised together.
        // select and buy later clear Giris again.
        animmenusu.SetBool("Play", true) ;
        animkarakteri.SetBool("Giris", true);
      secimcollider.collider.enabled=true;
      kosan1.SetActive(false);
      kosan2.SetActive(false);
      kosan3.SetActive(false);
      kosan4.SetActive(false);
      kosan5.SetActive(false);
      // kapat5 is the only kapat object this handler hides.
      kapat5.SetActive(false);
    }
    // HEPSİ BURADA AYARLANIYOR
    public void select()
    {
		// Confirms the current character without payment and checks no ownership flag itself. It
		// plays the exit animations, turns off the selection collider, clears Giris, sets
		// Secim.kaldir to 1, and then records the choice for guncel.
		audio.PlayOneShot(buttonclick, 0.7f);
		animmenusu.SetBool("Canvas_cikis", true);
		animkarakteri.SetBool("Cikis", true);
		secimcollider.collider.enabled = false;
		animkarakteri.SetBool("Giris", false);
        // A static on another class. It is set to 1 here and by every successful character
        // purchase in buy.
        Secim.kaldir = 1;
		
		#region Aşşadaki 5 bölümde seçili karaktere göre animasyon ve kayıt ayarlanıyor
		// Three numberings meet here: guncel, the menu Animator's Karakter integer and the saved
		// karaktersecim value. guncel 1 gives Karakter 3 and karaktersecim 5, and guncel 4 gives
		// Karakter 5 and karaktersecim 1. buy writes the same pairs, so a change must be made in
		// both places. When guncel is outside 1 to 5 no branch runs: the exit animations still
		// play and karaktersecim keeps its previously saved value.
		if (guncel == 1)
		{
			guncel = 1;
			karaktersecmeanim.SetBool("Kadin", true);
			animmenusu.SetInteger("Karakter", 3);
			PlayerPrefs.SetInt("karaktersecim", 5);
            
		}
		// These tests are not chained with else. Each branch reassigns guncel its own value, so
		// the later tests still fail and only one branch runs.
		if (guncel == 2)
		{
			guncel = 2;
			karaktersecmeanim.SetBool("Genc", true);
			animmenusu.SetInteger("Karakter", 2);
			PlayerPrefs.SetInt("karaktersecim", 2);
           

		}
		// Girl maps to Karakter 1 and karaktersecim 3.
		if (guncel == 3)
		{
			guncel = 3;
			karaktersecmeanim.SetBool("Girl", true);
			animmenusu.SetInteger("Karakter", 1);
			PlayerPrefs.SetInt("karaktersecim", 3);
           
		}
		// Sisman maps to Karakter 5 and karaktersecim 1. buy has no sisman branch, so this is the
		// only place in the class that saves karaktersecim 1.
		if (guncel == 4)
		{
			guncel = 4;
			karaktersecmeanim.SetBool("Sisman", true);
			animmenusu.SetInteger("Karakter", 5);
			PlayerPrefs.SetInt("karaktersecim", 1);
           

        }
		// Kasli maps to Karakter 4 and karaktersecim 4, matching buy's kasli branch.
		if (guncel == 5)
		{
			guncel = 5;
			karaktersecmeanim.SetBool("Kasli", true);
			animmenusu.SetInteger("Karakter", 4);
			PlayerPrefs.SetInt("karaktersecim", 4);
           
		}
		#endregion
	}
    /// <summary>
    /// Buys the current character when it is unowned, its secili value is 1 and the saved balance
    /// strictly exceeds its price: kadin 2000, genc 1200, girl 800, kasli 6000. A success deducts
    /// the price, saves the *Alindi key, leaves only that model clickable and then does select's
    /// animation and karaktersecim steps. A failed check does nothing, not even the click. For
    /// example, a balance of 1500 buying genc leaves 300, while a balance of exactly 1200 is
    /// refused.
    /// </summary>
    public void buy()
    {
		#region Veriler Karakterin Secimindeki Verilere Gönderiliyor.
        //KADIN
		if (guncel == 1)
		{
			guncel = 1;
			// Kadin is bought only while unowned. Once kadin is true this branch is skipped and a
			// repeated click charges nothing.
			if (kadin == false && kadinsecili == 1)
			{
				// The balance is re-read from PlayerPrefs at each attempt, so the static para
				// never goes stale across purchases.
				para = PlayerPrefs.GetInt("genelmoney");
				// The test is strictly greater than: 2001 is the lowest balance that buys kadin,
				// leaving 1.
				if (para > 2000)
				{
                 // Only the kadin model stays clickable after the purchase.
                 kaslikarakter.collider.enabled=false;
                 kizkarakter.collider.enabled=false;
                 sismankarakter.collider.enabled=false;
                 kadinkarakter.collider.enabled=true;
                 genckarakter.collider.enabled=false;
					Secim.kaldir = 1;
					// Canvas_sec is raised at once. Update would also raise it on the next frame,
					// because kadin becomes true just below while kadinsecili is 1 and guncel is
					// 1.
					animmenusu.SetBool("Canvas_sec", true);
					audio.PlayOneShot(buttonclick, 0.7f);
                 secimcollider.collider.enabled=false;
					kadin = true;
					// para still holds the balance read above, so the stored value is that balance
					// minus 2000; for example, 2500 becomes 500.
					PlayerPrefs.SetInt("genelmoney", para - 2000);
					animkarakteri.SetBool("Giris", false);
					animmenusu.SetInteger("Karakter", 3);
					// The same Karakter 3 and karaktersecim 5 pair that select writes for guncel
					// 1.
					PlayerPrefs.SetInt("karaktersecim", 5);
					guncel = 1;
					animmenusu.SetBool("Canvas_cikis", true);
					animkarakteri.SetBool("Cikis", true);
					karaktersecmeanim.SetBool("Kadin", true);
					// Saving 1 here is what lets Start restore kadin on the next launch.
					PlayerPrefs.SetInt("KadinAlindi", 1);

				}
				else
				{

				}
			}
		} 
        //ERKEK
		if (guncel == 2 && genc == false)
		{
			guncel = 2;
			// Repeats the outer genc test and adds the gencsecili check.
			if (genc == false && gencsecili == 1)
			{
				para = PlayerPrefs.GetInt("genelmoney");
				// Price 1200, strictly exceeded, so 1201 is the lowest balance that buys.
				if (para > 1200)
				{
                 kaslikarakter.collider.enabled=false;
                 kizkarakter.collider.enabled=false;
                 sismankarakter.collider.enabled=false;
                 kadinkarakter.collider.enabled=false;
                 // Only the genc model stays clickable.
                 genckarakter.collider.enabled=true;
					Secim.kaldir = 1;
				
					animmenusu.SetBool("Canvas_sec", true);
					audio.PlayOneShot(buttonclick, 0.7f);
                 secimcollider.collider.enabled=false;
					genc = true;
					gencsecili = 1;
					// For example, 2000 becomes 800.
					PlayerPrefs.SetInt("genelmoney", para - 1200);
					animkarakteri.SetBool("Giris", false);
					animmenusu.SetInteger("Karakter", 2);
					// The same Karakter 2 and karaktersecim 2 pair that select writes for guncel
					// 2.
					PlayerPrefs.SetInt("karaktersecim", 2);
					guncel = 2;
					animmenusu.SetBool("Canvas_cikis", true);
					animkarakteri.SetBool("Cikis", true);
					karaktersecmeanim.SetBool("Genc", true);

					// Saved under GencAlindi, which Start reads back into genc.
					PlayerPrefs.SetInt("GencAlindi", 1);



				}
				else
				{

				}
			}
		}
        //KIZ
		if (guncel == 3 && girl == false)
		{
			guncel = 3;
			if (girl == false && girlsecili == 1)
			{
				para = PlayerPrefs.GetInt("genelmoney");
				// Girl costs 800, the lowest character price, so 801 or more is needed.
				if (para > 800)
				{
                 kaslikarakter.collider.enabled=false;
                 // Only the girl model stays clickable.
                 kizkarakter.collider.enabled=true;
                 sismankarakter.collider.enabled=false;
                 kadinkarakter.collider.enabled=false;
                 genckarakter.collider.enabled=false;
					Secim.kaldir = 1;
				
					animmenusu.SetBool("Canvas_sec", true);
					audio.PlayOneShot(buttonclick, 0.7f);
                 secimcollider.collider.enabled=false;
					girl = true;
					// For example, 1000 becomes 200.
					PlayerPrefs.SetInt("genelmoney", para - 800);
					animkarakteri.SetBool("Giris", false);
					animmenusu.SetInteger("Karakter", 1);
					// The same Karakter 1 and karaktersecim 3 pair that select writes for guncel
					// 3.
					PlayerPrefs.SetInt("karaktersecim", 3);
					guncel = 3;
					animmenusu.SetBool("Canvas_cikis", true);
					animkarakteri.SetBool("Cikis", true);
					karaktersecmeanim.SetBool("Girl", true);

					// Saved under GirlAlindi for Start to restore.
					PlayerPrefs.SetInt("GirlAlindi", 1);



				}
				else
				{

				}
			}
		}
        //KASLI
		if (guncel == 5 && kasli == false && kasli == false && kaslisecili == 1)
		{
			// No branch in buy handles guncel 4, so buy does nothing for the sisman character,
			// which is owned through its initializer.
			para = PlayerPrefs.GetInt("genelmoney");
			// Price 6000, the highest, so a balance of 6001 or more is needed.
			if (para > 6000)
			{
				Secim.kaldir = 1;
				guncel = 5;
             // Only the kasli model stays clickable.
             kaslikarakter.collider.enabled=true;
             kizkarakter.collider.enabled=false;
             sismankarakter.collider.enabled=false;
             kadinkarakter.collider.enabled=false;
             genckarakter.collider.enabled=false;
				animmenusu.SetBool("Canvas_sec", true);
				audio.PlayOneShot(buttonclick, 0.7f);
             secimcollider.collider.enabled=false;
				kasli = true;
				// For example, 7000 becomes 1000.
				PlayerPrefs.SetInt("genelmoney", para - 6000);
				animkarakteri.SetBool("Giris", false);
				animmenusu.SetInteger("Karakter", 4);
				// The same Karakter 4 and karaktersecim 4 pair that select writes for guncel 5.
				PlayerPrefs.SetInt("karaktersecim", 4);
				guncel = 5;
				animmenusu.SetBool("Canvas_cikis", true);
				animkarakteri.SetBool("Cikis", true);
				karaktersecmeanim.SetBool("Kasli", true);
				// Saved under KasliAlindi for Start to restore.
				PlayerPrefs.SetInt("KasliAlindi", 1);

			}
			else
			{

			}
		}
		#endregion

	}
   


     
    #region KIZ KARAKTERİ ve SİLAH SEÇİM ALANLARI
      
    /// <summary>
    /// silah seçiliyorsa bunu kontrol etmek için yazılan fonksiyon
    /// </summary>
    public void KizSilahBir()
	{
		// Handles slot one for whichever character guncel names. It sets the shared
		// playersite.silahkac to 0 (zero-based, so KizSilahOn gives 9), makes that character's
		// weapon one the only highlighted weapon, and sets SilahKilitli to the opposite of its
		// ownership flag. The silahkac write happens even when guncel is outside 1 to 5, in which
		// case no branch runs.
		audio.PlayOneShot(buttonclick, 0.7f);
		playersite.silahkac = 0;
		// Branches follow guncel 1 kadin, 2 genc, 3 kiz, 4 sisman, 5 kasli, and at most one
		// matches.
		if (guncel == 1)
		{
			// Clearing the other nine keeps the highlight one-hot, which is what makes Silah1Buy
			// charge for just this weapon.
			kadinsilah1secili = true;
			kadinsilah2secili = false;
			kadinsilah3secili = false;
			kadinsilah4secili = false;
			kadinsilah5secili = false;
			kadinsilah6secili = false;
			kadinsilah7secili = false;
			kadinsilah8secili = false;
			kadinsilah9secili = false;
			kadinsilah10secili = false;
			// For kadin only weapon seven starts owned, so SilahKilitli becomes true here unless
			// kadinsilah1 was bought or restored.
			if (kadinsilah1 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}

		}
		if (guncel == 2)
		{
			// Highlights genc weapon one; Silah3Buy tests these flags.
			gencsilah1secili = true;
			gencsilah2secili = false;
			gencsilah3secili = false;
			gencsilah4secili = false;
			gencsilah5secili = false;
			gencsilah6secili = false;
			gencsilah7secili = false;
			gencsilah8secili = false;
			gencsilah9secili = false;
			gencsilah10secili = false;
			if (gencsilah1 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
		}
		if (guncel == 3)
		{
			// Highlights kiz weapon one; Silah2Buy tests these flags.
			kizsilah1secili = true;
			kizsilah2secili = false;
			kizsilah3secili = false;
			kizsilah4secili = false;
			kizsilah5secili = false;
			kizsilah6secili = false;
			kizsilah7secili = false;
			kizsilah8secili = false;
			kizsilah9secili = false;
			kizsilah10secili = false;
			if (kizsilah1 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
		}
		if (guncel == 4)
		{
			// Highlights sisman weapon one; Silah5Buy tests these flags.
			sismansilah1secili = true;
			sismansilah2secili = false;
			sismansilah3secili = false;
			sismansilah4secili = false;
			sismansilah5secili = false;
			sismansilah6secili = false;
			sismansilah7secili = false;
			sismansilah8secili = false;
			sismansilah9secili = false;
			sismansilah10secili = false;
			// sismansilah1 starts false, because only weapon three is free for sisman.
			if (sismansilah1 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
		}
		if (guncel == 5)
		{
			// Highlights kasli weapon one; Silah4Buy tests these flags.
			kaslisilah1secili = true;
			kaslisilah2secili = false;
			kaslisilah3secili = false;
			kaslisilah4secili = false;
			kaslisilah5secili = false;
			kaslisilah6secili = false;
			kaslisilah7secili = false;
			kaslisilah8secili = false;
			kaslisilah9secili = false;
			kaslisilah10secili = false;
			if (kaslisilah1 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
		}
	}
    /// <summary>
    /// Slot two for the current character. silahkac becomes 1, the character's weapon two becomes
    /// the lone highlight, and SilahKilitli shows whether it is still locked.
    /// </summary>
    public void KizSilahIki()
    {
		playersite.silahkac = 1;
        audio.PlayOneShot(buttonclick, 0.7f);
        if (guncel == 1)
        {
            kadinsilah1secili = false;
            kadinsilah2secili = true;
            kadinsilah3secili = false;
            kadinsilah4secili = false;
            kadinsilah5secili = false;
            kadinsilah6secili = false;
            kadinsilah7secili = false;
			kadinsilah8secili=false;
			kadinsilah9secili = false;
			kadinsilah10secili = false;
			// Unlocked only through Silah1Buy or a saved kadinsilah2 of 1.
			if (kadinsilah2 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 2)
        {
            gencsilah1secili = false;
            gencsilah2secili = true;
            gencsilah3secili = false;
            gencsilah4secili = false;
            gencsilah5secili = false;
            gencsilah6secili = false;
            gencsilah7secili = false;
            gencsilah8secili = false;
            gencsilah9secili = false;
            gencsilah10secili = false;
			// gencsilah2 starts false, so SilahKilitli is true until it is bought.
			if (gencsilah2 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 3)
        {
            kizsilah1secili = false;
            kizsilah2secili = true;
            kizsilah3secili = false;
            kizsilah4secili = false;
            kizsilah5secili = false;
            kizsilah6secili = false;
            kizsilah7secili = false;
			kizsilah8secili = false;
			kizsilah9secili = false;
			kizsilah10secili = false;
            // Owned only after Silah2Buy or a saved kizsilah2 of 1.
            if (kizsilah2 == true)
            {
                animmenusu.SetBool("SilahKilitli", false);
            }
            else 
            {
                animmenusu.SetBool("SilahKilitli", true);
            
            }
        }
        if (guncel == 4)
        {
            sismansilah1secili = false;
            sismansilah2secili = true;
            sismansilah3secili = false;
            sismansilah4secili = false;
            sismansilah5secili = false;
            sismansilah6secili = false;
            sismansilah7secili = false;
			sismansilah8secili = false;
			sismansilah9secili = false;
			sismansilah10secili = false;
			if (sismansilah2 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        // Kasli slot two, tested later by Silah4Buy.
        if (guncel == 5)
        {
            kaslisilah1secili = false;
            kaslisilah2secili = true;
            kaslisilah3secili = false;
            kaslisilah4secili = false;
            kaslisilah5secili = false;
            kaslisilah6secili = false;
            kaslisilah7secili = false;
			kaslisilah8secili = false;
			kaslisilah9secili = false;
			kaslisilah10secili = false;
			if (kaslisilah2 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
    }
    /// <summary>
    /// Slot three, with silahkac set to 2. For guncel 4 this is the weapon sisman owns from the
    /// start, so SilahKilitli goes false without any purchase.
    /// </summary>
    public void KizSilahUc()
    {
        audio.PlayOneShot(buttonclick, 0.7f);
		playersite.silahkac = 2;
        if (guncel == 1)
        {
            kadinsilah1secili = false;
            kadinsilah2secili = false;
            kadinsilah3secili = true;
            kadinsilah4secili = false;
            kadinsilah5secili = false;
            kadinsilah6secili = false;
            kadinsilah7secili = false;
			kadinsilah8secili = false;
			kadinsilah9secili = false;
			kadinsilah10secili = false;
			if (kadinsilah3 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 2)
        {
            gencsilah1secili = false;
            gencsilah2secili = false;
            gencsilah3secili = true;
            gencsilah4secili = false;
            gencsilah5secili = false;
            gencsilah6secili = false;
            gencsilah7secili = false;
			gencsilah8secili = false;
			gencsilah9secili = false;
			gencsilah10secili = false;
			// Locked for genc until bought through Silah3Buy.
			if (gencsilah3 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 3)
        {
            kizsilah1secili = false;
            kizsilah2secili = false;
            kizsilah3secili = true;
            kizsilah4secili = false;
            kizsilah5secili = false;
            kizsilah6secili = false;
            kizsilah7secili = false;
			kizsilah8secili = false;
			kizsilah9secili = false;
			kizsilah10secili = false;
			if (kizsilah3 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 4)
        {
            sismansilah1secili = false;
            sismansilah2secili = false;
            sismansilah3secili = true;
            sismansilah4secili = false;
            sismansilah5secili = false;
            sismansilah6secili = false;
            sismansilah7secili = false;
			sismansilah8secili = false;
			sismansilah9secili = false;
			sismansilah10secili = false;
			// sismansilah3 is true from its initializer, so this branch clears SilahKilitli even
			// on a fresh install.
			if (sismansilah3 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 5)
        {
            kaslisilah1secili = false;
            kaslisilah2secili = false;
            kaslisilah3secili = true;
            kaslisilah4secili = false;
            kaslisilah5secili = false;
            kaslisilah6secili = false;
            kaslisilah7secili = false;
			kaslisilah8secili = false;
			kaslisilah9secili = false;
			kaslisilah10secili = false;
			if (kaslisilah3 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);
			}
        }
    }
    /// <summary>
    /// Slot four, with silahkac set to 3. It uses the same one-hot highlight and lock update as the
    /// other slot handlers.
    /// </summary>
    public void KizSilahDort()
    {
        audio.PlayOneShot(buttonclick, 0.7f);
		playersite.silahkac = 3;
        if (guncel == 1)
        {
            kadinsilah1secili = false;
            kadinsilah2secili = false;
            kadinsilah3secili = false;
            kadinsilah4secili = true;
            kadinsilah5secili = false;
            kadinsilah6secili = false;
            kadinsilah7secili = false;
			kadinsilah8secili = false;
			kadinsilah9secili = false;
			kadinsilah10secili = false;
			// kadinsilah4 starts false, so the lock shows until a purchase.
			if (kadinsilah4 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 2)
        {
            gencsilah1secili = false;
            gencsilah2secili = false;
            gencsilah3secili = false;
            gencsilah4secili = true;
            gencsilah5secili = false;
            gencsilah6secili = false;
            gencsilah7secili = false;

			gencsilah8secili = false;
			gencsilah9secili = false;
			gencsilah10secili = false;
			if (gencsilah4 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 3)
        {
            kizsilah1secili = false;
            kizsilah2secili = false;
            kizsilah3secili = false;
            kizsilah4secili = true;
            kizsilah5secili = false;
            kizsilah6secili = false;
            kizsilah7secili = false;
			kizsilah8secili = false;
			kizsilah9secili = false;
			kizsilah10secili = false;
			// kizsilah4 starts false, so the lock shows until a purchase.
			if (kizsilah4 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 4)
        {
            sismansilah1secili = false;
            sismansilah2secili = false;
            sismansilah3secili = false;
            sismansilah4secili = true;
            sismansilah5secili = false;
            sismansilah6secili = false;
            sismansilah7secili = false;
			sismansilah8secili = false;
			sismansilah9secili = false;
			sismansilah10secili = false;
			if (sismansilah4 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 5)
        {
            kaslisilah1secili = false;
            kaslisilah2secili = false;
            kaslisilah3secili = false;
            kaslisilah4secili = true;
            kaslisilah5secili = false;
            kaslisilah6secili = false;
            kaslisilah7secili = false;
			kaslisilah8secili = false;
			kaslisilah9secili = false;
			kaslisilah10secili = false;
			// kaslisilah4 starts false, so the lock shows until a purchase.
			if (kaslisilah4 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
    }
    /// <summary>
    /// Slot five, with silahkac set to 4. With guncel 2 the genc character owns this weapon from
    /// the start, because gencsilah5 is initialized true, so the lock parameter clears.
    /// </summary>
    public void KizSilahBes()
    {
        audio.PlayOneShot(buttonclick, 0.7f);
		playersite.silahkac = 4;
        if (guncel == 1)
        {
            kadinsilah1secili = false;
            kadinsilah2secili = false;
            kadinsilah3secili = false;
            kadinsilah4secili = false;
            kadinsilah5secili = true;
            kadinsilah6secili = false;
            kadinsilah7secili = false;
			kadinsilah8secili = false;
			kadinsilah9secili = false;
			kadinsilah10secili = false;
			if (kadinsilah5 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 2)
        {
            gencsilah1secili = false;
            gencsilah2secili = false;
            gencsilah3secili = false;
            gencsilah4secili = false;
            gencsilah5secili = true;
            gencsilah6secili = false;
            gencsilah7secili = false;
			gencsilah8secili = false;
			gencsilah9secili = false;
			gencsilah10secili = false;
			// gencsilah5 starts true, so SilahKilitli is false here even before any purchase.
			if (gencsilah5 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 3)
        {
            kizsilah1secili = false;
            kizsilah2secili = false;
            kizsilah3secili = false;
            kizsilah4secili = false;
            kizsilah5secili = true;
            kizsilah6secili = false;
            kizsilah7secili = false;
			kizsilah8secili = false;
			kizsilah9secili = false;
			kizsilah10secili = false;
			// kizsilah5 is locked until Silah2Buy sets it.
			if (kizsilah5 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 4)
        {
            sismansilah1secili = false;
            sismansilah2secili = false;
            sismansilah3secili = false;
            sismansilah4secili = false;
            sismansilah5secili = true;
            sismansilah6secili = false;
            sismansilah7secili = false;
			sismansilah8secili = false;
			sismansilah9secili = false;
			sismansilah10secili = false;
			if (sismansilah5 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 5)
        {
            kaslisilah1secili = false;
            kaslisilah2secili = false;
            kaslisilah3secili = false;
            kaslisilah4secili = false;
            kaslisilah5secili = true;
            kaslisilah6secili = false;
            kaslisilah7secili = false;
			kaslisilah8secili = false;
			kaslisilah9secili = false;
			kaslisilah10secili = false;
			if (kaslisilah5 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
    }
    /// <summary>
    /// Slot six, with silahkac set to 5. No character owns weapon six by default, so a fresh
    /// install shows it locked for all five.
    /// </summary>
    public void KizSilahAlti()
    {
        audio.PlayOneShot(buttonclick, 0.7f);
		playersite.silahkac = 5;
        if (guncel == 1)
        {
            kadinsilah1secili = false;
            kadinsilah2secili = false;
            kadinsilah3secili = false;
            kadinsilah4secili = false;
            kadinsilah5secili = false;
            kadinsilah6secili = true;
            kadinsilah7secili = false;
			kadinsilah8secili = false;
			kadinsilah9secili = false;
			kadinsilah10secili = false;
			// True only after purchase or restore from kadinsilah6.
			if (kadinsilah6 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 2)
        {
            gencsilah1secili = false;
            gencsilah2secili = false;
            gencsilah3secili = false;
            gencsilah4secili = false;
            gencsilah5secili = false;
            gencsilah6secili = true;
            gencsilah7secili = false;
			gencsilah8secili = false;
			gencsilah9secili = false;
			gencsilah10secili = false;
			if (gencsilah6 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 3)
        {
            kizsilah1secili = false;
            kizsilah2secili = false;
            kizsilah3secili = false;
            kizsilah4secili = false;
            kizsilah5secili = false;
            kizsilah6secili = true;
            kizsilah7secili = false;
			kizsilah8secili = false;
			kizsilah9secili = false;
			kizsilah10secili = false;
			if (kizsilah6 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 4)
        {
            sismansilah1secili = false;
            sismansilah2secili = false;
            sismansilah3secili = false;
            sismansilah4secili = false;
            sismansilah5secili = false;
            sismansilah6secili = true;
            sismansilah7secili = false;
			sismansilah8secili = false;
			sismansilah9secili = false;
			sismansilah10secili = false;
			// True only after purchase or restore from sismansilah6.
			if (sismansilah6 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 5)
        {
            kaslisilah1secili = false;
            kaslisilah2secili = false;
            kaslisilah3secili = false;
            kaslisilah4secili = false;
            kaslisilah5secili = false;
            kaslisilah6secili = true;
            kaslisilah7secili = false;
			kaslisilah8secili = false;
			kaslisilah9secili = false;
			kaslisilah10secili = false;
			if (kaslisilah6 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
    }
    /// <summary>
    /// Slot seven, with silahkac set to 6. kadinsilah7 starts true, so with guncel 1 this weapon
    /// shows unlocked without a purchase.
    /// </summary>
    public void KizSilahYedi()
    {
        audio.PlayOneShot(buttonclick, 0.7f);
		playersite.silahkac = 6;
        if (guncel == 1)
        {
            kadinsilah1secili = false;
            kadinsilah2secili = false;
            kadinsilah3secili = false;
            kadinsilah4secili = false;
            kadinsilah5secili = false;
            kadinsilah6secili = false;
            kadinsilah7secili = true;
			kadinsilah8secili = false;
			kadinsilah9secili = false;
			kadinsilah10secili = false;
			// kadinsilah7 is initialized true, so this takes the unlocked branch from the start.
			if (kadinsilah7 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 2)
        {
            gencsilah1secili = false;
            gencsilah2secili = false;
            gencsilah3secili = false;
            gencsilah4secili = false;
            gencsilah5secili = false;
            gencsilah6secili = false;
            gencsilah7secili = true;
			gencsilah8secili = false;
			gencsilah9secili = false;
			gencsilah10secili = false;
			if (gencsilah7 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 3)
        {
            kizsilah1secili = false;
            kizsilah2secili = false;
            kizsilah3secili = false;
            kizsilah4secili = false;
            kizsilah5secili = false;
            kizsilah6secili = false;
            kizsilah7secili = true;
			kizsilah8secili = false;
			kizsilah9secili = false;
			kizsilah10secili = false;
			// kizsilah7 starts false, so the lock shows until a purchase.
			if (kizsilah7 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 4)
        {
            sismansilah1secili = false;
            sismansilah2secili = false;
            sismansilah3secili = false;
            sismansilah4secili = false;
            sismansilah5secili = false;
            sismansilah6secili = false;
            sismansilah7secili = true;
			sismansilah8secili = false;
			sismansilah9secili = false;
			sismansilah10secili = false;
			if (sismansilah7 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 5)
        {
            kaslisilah1secili = false;
            kaslisilah2secili = false;
            kaslisilah3secili = false;
            kaslisilah4secili = false;
            kaslisilah5secili = false;
            kaslisilah6secili = false;
            kaslisilah7secili = true;
			kaslisilah8secili = false;
			kaslisilah9secili = false;
			kaslisilah10secili = false;
			if (kaslisilah7 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
    }
    /// <summary>
    /// Slot eight, with silahkac set to 7. No character owns weapon eight by default.
    /// </summary>
    public void KizSilahSekiz()
    {
        audio.PlayOneShot(buttonclick, 0.7f);
		playersite.silahkac = 7;
        if (guncel == 1)
        {
            kadinsilah1secili = false;
            kadinsilah2secili = false;
            kadinsilah3secili = false;
            kadinsilah4secili = false;
            kadinsilah5secili = false;
            kadinsilah6secili = false;
            kadinsilah7secili = false;
			kadinsilah8secili = true;
			kadinsilah9secili = false;
			// The flag reset and the ownership test share this line. The test still runs after all
			// ten flags are set.
			kadinsilah10secili = false; if (kadinsilah8 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 2)
        {
            gencsilah1secili = false;
            gencsilah2secili = false;
            gencsilah3secili = false;
            gencsilah4secili = false;
            gencsilah5secili = false;
            gencsilah6secili = false;
            gencsilah7secili = false;
			gencsilah8secili = true;
			gencsilah9secili = false;
			gencsilah10secili = false;
			if (gencsilah8 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 3)
        {
            kizsilah1secili = false;
            kizsilah2secili = false;
            kizsilah3secili = false;
            kizsilah4secili = false;
            kizsilah5secili = false;
            kizsilah6secili = false;
            kizsilah7secili = false;
			kizsilah8secili = true;
			kizsilah9secili = false;
			kizsilah10secili = false;
			if (kizsilah8 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 4)
        {
            sismansilah1secili = false;
            sismansilah2secili = false;
            sismansilah3secili = false;
            sismansilah4secili = false;
            sismansilah5secili = false;
            sismansilah6secili = false;
            sismansilah7secili = false;
			sismansilah8secili = true;
			sismansilah9secili = false;
			sismansilah10secili = false;
			if (sismansilah8 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 5)
        {
            kaslisilah1secili = false;
            kaslisilah2secili = false;
            kaslisilah3secili = false;
            kaslisilah4secili = false;
            kaslisilah5secili = false;
            kaslisilah6secili = false;
            kaslisilah7secili = false;
			kaslisilah8secili = true;
			kaslisilah9secili = false;
			kaslisilah10secili = false;
			if (kaslisilah8 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
    }
    /// <summary>
    /// Slot nine, with silahkac set to 8. For guncel 5 the kasli character owns this weapon from
    /// the start.
    /// </summary>
    public void KizSilahDokuz()
    {
        audio.PlayOneShot(buttonclick, 0.7f);
		playersite.silahkac = 8;
        if (guncel == 1)
        {
            kadinsilah1secili = false;
            kadinsilah2secili = false;
            kadinsilah3secili = false;
            kadinsilah4secili = false;
            kadinsilah5secili = false;
            kadinsilah6secili = false;
            kadinsilah7secili = false;
			kadinsilah8secili = false;
			kadinsilah9secili = true;
			kadinsilah10secili = false;
			if (kadinsilah9 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 2)
        {
            gencsilah1secili = false;
            gencsilah2secili = false;
            gencsilah3secili = false;
            gencsilah4secili = false;
            gencsilah5secili = false;
            gencsilah6secili = false;
            gencsilah7secili = false;
			gencsilah8secili = false;
			gencsilah9secili = true;
			// Same shared-line layout as slot eight: the last reset and the ownership test sit
			// together.
			gencsilah10secili = false; if (gencsilah9 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 3)
        {
            kizsilah1secili = false;
            kizsilah2secili = false;
            kizsilah3secili = false;
            kizsilah4secili = false;
            kizsilah5secili = false;
            kizsilah6secili = false;
            kizsilah7secili = false;
			kizsilah8secili = false;
			kizsilah9secili = true;
			kizsilah10secili = false;
			if (kizsilah9 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 4)
        {
            sismansilah1secili = false;
            sismansilah2secili = false;
            sismansilah3secili = false;
            sismansilah4secili = false;
            sismansilah5secili = false;
            sismansilah6secili = false;
            sismansilah7secili = false;
			sismansilah8secili = false;
			sismansilah9secili = true;
			sismansilah10secili = false;
			if (sismansilah9 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 5)
        {
            kaslisilah1secili = false;
            kaslisilah2secili = false;
            kaslisilah3secili = false;
            kaslisilah4secili = false;
            kaslisilah5secili = false;
            kaslisilah6secili = false;
            kaslisilah7secili = false;
			kaslisilah8secili = false;
			kaslisilah9secili = true;
			kaslisilah10secili = false;
			// kaslisilah9 is initialized true, so the kasli branch clears SilahKilitli even on a
			// fresh install.
			if (kaslisilah9 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
    }
    /// <summary>
    /// Slot ten, with silahkac set to 9, the highest index. For guncel 3 the kiz character owns
    /// this weapon from the start.
    /// </summary>
    public void KizSilahOn()
    {
        audio.PlayOneShot(buttonclick, 0.7f);
		playersite.silahkac = 9;
        if (guncel == 1)
        {
            kadinsilah1secili = false;
            kadinsilah2secili = false;
            kadinsilah3secili = false;
            kadinsilah4secili = false;
            kadinsilah5secili = false;
            kadinsilah6secili = false;
            kadinsilah7secili = false;
			kadinsilah8secili = false;
			kadinsilah9secili = false;
			kadinsilah10secili = true;
			if (kadinsilah10 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 2)
        {
            gencsilah1secili = false;
            gencsilah2secili = false;
            gencsilah3secili = false;
            gencsilah4secili = false;
            gencsilah5secili = false;
            gencsilah6secili = false;
            gencsilah7secili = false;
			gencsilah8secili = false;
			gencsilah9secili = false;
			gencsilah10secili = true;
			if (gencsilah10 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 3)
        {
            kizsilah1secili = false;
            kizsilah2secili = false;
            kizsilah3secili = false;
            kizsilah4secili = false;
            kizsilah5secili = false;
            kizsilah6secili = false;
            kizsilah7secili = false;
			kizsilah8secili = false;
			kizsilah9secili = false;
			kizsilah10secili = true;
			// kizsilah10 is initialized true, so this branch clears SilahKilitli without any
			// purchase.
			if (kizsilah10 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 4)
        {
            sismansilah1secili = false;
            sismansilah2secili = false;
            sismansilah3secili = false;
            sismansilah4secili = false;
            sismansilah5secili = false;
            sismansilah6secili = false;
            sismansilah7secili = false;
			sismansilah8secili = false;
			sismansilah9secili = false;
			sismansilah10secili = true;
			if (sismansilah10 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
        if (guncel == 5)
        {
            kaslisilah1secili = false;
            kaslisilah2secili = false;
            kaslisilah3secili = false;
            kaslisilah4secili = false;
            kaslisilah5secili = false;
            kaslisilah6secili = false;
            kaslisilah7secili = false;
			kaslisilah8secili = false;
			kaslisilah9secili = false;
			kaslisilah10secili = true;
			if (kaslisilah10 == true)
			{
				animmenusu.SetBool("SilahKilitli", false);
			}
			else
			{
				animmenusu.SetBool("SilahKilitli", true);

			}
        }
    }
    /// <summary>
    /// Buys the highlighted kadin weapon when guncel is 1, at a fixed 250 coins. The method
    /// numbering does not follow guncel: Silah1Buy uses 1, Silah2Buy 3, Silah3Buy 2, Silah4Buy 5
    /// and Silah5Buy 4. If guncel does not match, only the click plays. A success deducts 250,
    /// closes the panel with SilahSelect's steps and saves the weapon's key.
    /// </summary>
    public void Silah1Buy()
	{
		// The non-short-circuit "&" makes no difference because both sides are plain fields.
		audio.PlayOneShot(buttonclick, 0.7f);
        // Ten tests, one per slot. After any KizSilah handler runs with guncel 1, exactly one of
        // these flags is true, so one branch runs.
        if (guncel == 1 & kadinsilah1secili)
        {
            para = PlayerPrefs.GetInt("genelmoney");
            // The test is strictly greater than: 250 is refused and 251 leaves 1.
            if (para > 250)
            {
                // After payment the panel closes with the same steps as SilahSelect.
                animmenusu.SetBool("LevelSelect", true);
                silahsecimkarakteri.SetActive(false);
                // For example, 1000 becomes 750.
                PlayerPrefs.SetInt("genelmoney", para - 250);
                karaktersecme.SetActive(false);
                kapat1.SetActive(false);
                kapat2.SetActive(false);
                kapat3.SetActive(false);
                kapat4.SetActive(false);
                kapat5.SetActive(false);
                kapat6.SetActive(false);
                secimcollider.collider.enabled = true;
                kadinsilah1 = true;
                // Saved as 1 so Start unlocks kadinsilah1 on the next launch.
                PlayerPrefs.SetInt("kadinsilah1",1);

            }
            else
            {

            }
        }
        // Slot two follows the same read, compare, deduct and save pattern.
        if (guncel == 1 & kadinsilah2secili)
        {
            para = PlayerPrefs.GetInt("genelmoney");
            if (para > 250)
            {
                animmenusu.SetBool("LevelSelect", true);
                silahsecimkarakteri.SetActive(false);
                PlayerPrefs.SetInt("genelmoney", para - 250);
                karaktersecme.SetActive(false);
                kapat1.SetActive(false);
                kapat2.SetActive(false);
                kapat3.SetActive(false);
                kapat4.SetActive(false);
                kapat5.SetActive(false);
                kapat6.SetActive(false);
                secimcollider.collider.enabled = true;
                kadinsilah2 = true;
                PlayerPrefs.SetInt("kadinsilah2", 1);

            }
            else
            {

            }
        }
        if (guncel == 1 & kadinsilah3secili)
        {
            para = PlayerPrefs.GetInt("genelmoney");
            if (para > 250)
            {
                animmenusu.SetBool("LevelSelect", true);
                silahsecimkarakteri.SetActive(false);
                PlayerPrefs.SetInt("genelmoney", para - 250);
                karaktersecme.SetActive(false);
                kapat1.SetActive(false);
                kapat2.SetActive(false);
                kapat3.SetActive(false);
                kapat4.SetActive(false);
                kapat5.SetActive(false);
                kapat6.SetActive(false);
                secimcollider.collider.enabled = true;
                kadinsilah3 = true;
                PlayerPrefs.SetInt("kadinsilah3", 1);

            }
            else
            {

            }
        }
        if (guncel == 1 & kadinsilah4secili)
        {
            para = PlayerPrefs.GetInt("genelmoney");
            if (para > 250)
            {
                animmenusu.SetBool("LevelSelect", true);
                silahsecimkarakteri.SetActive(false);
                PlayerPrefs.SetInt("genelmoney", para - 250);
                karaktersecme.SetActive(false);
                kapat1.SetActive(false);
                kapat2.SetActive(false);
                kapat3.SetActive(false);
                kapat4.SetActive(false);
                kapat5.SetActive(false);
                kapat6.SetActive(false);
                secimcollider.collider.enabled = true;
                kadinsilah4 = true;
                PlayerPrefs.SetInt("kadinsilah4", 1);

            }
            else
            {

            }
        }
        if (guncel == 1 & kadinsilah5secili)
        {
            para = PlayerPrefs.GetInt("genelmoney");
            if (para > 250)
            {
                animmenusu.SetBool("LevelSelect", true);
                silahsecimkarakteri.SetActive(false);
                PlayerPrefs.SetInt("genelmoney", para - 250);
                karaktersecme.SetActive(false);
                kapat1.SetActive(false);
                kapat2.SetActive(false);
                kapat3.SetActive(false);
                kapat4.SetActive(false);
                kapat5.SetActive(false);
                kapat6.SetActive(false);
                secimcollider.collider.enabled = true;
                kadinsilah5 = true;
                PlayerPrefs.SetInt("kadinsilah5", 1);

            }
            else
            {

            }
        }
        if (guncel == 1 & kadinsilah6secili)
        {
            para = PlayerPrefs.GetInt("genelmoney");
            if (para > 250)
            {
                animmenusu.SetBool("LevelSelect", true);
                silahsecimkarakteri.SetActive(false);
                PlayerPrefs.SetInt("genelmoney", para - 250);
                karaktersecme.SetActive(false);
                kapat1.SetActive(false);
                kapat2.SetActive(false);
                kapat3.SetActive(false);
                kapat4.SetActive(false);
                kapat5.SetActive(false);
                kapat6.SetActive(false);
                secimcollider.collider.enabled = true;
                kadinsilah6 = true;
                PlayerPrefs.SetInt("kadinsilah6", 1);

            }
            else
            {

            }
        }
        // Slot seven is the kadin weapon that is owned from its initializer.
        if (guncel == 1 & kadinsilah7secili)
        {
            para = PlayerPrefs.GetInt("genelmoney");
            if (para > 250)
            {
                animmenusu.SetBool("LevelSelect", true);
                silahsecimkarakteri.SetActive(false);
                PlayerPrefs.SetInt("genelmoney", para - 250);
                karaktersecme.SetActive(false);
                kapat1.SetActive(false);
                kapat2.SetActive(false);
                kapat3.SetActive(false);
                kapat4.SetActive(false);
                kapat5.SetActive(false);
                kapat6.SetActive(false);
                secimcollider.collider.enabled = true;
                kadinsilah7= true;
                PlayerPrefs.SetInt("kadinsilah7", 1);

            }
            else
            {

            }
        }
        if (guncel == 1 & kadinsilah8secili)
        {
            para = PlayerPrefs.GetInt("genelmoney");
            if (para > 250)
            {
                animmenusu.SetBool("LevelSelect", true);
                silahsecimkarakteri.SetActive(false);
                PlayerPrefs.SetInt("genelmoney", para - 250);
                karaktersecme.SetActive(false);
                kapat1.SetActive(false);
                kapat2.SetActive(false);
                kapat3.SetActive(false);
                kapat4.SetActive(false);
                kapat5.SetActive(false);
                kapat6.SetActive(false);
                secimcollider.collider.enabled = true;
                kadinsilah8 = true;
                PlayerPrefs.SetInt("kadinsilah8", 1);

            }
            else
            {

            }
        }
        if (guncel == 1 & kadinsilah9secili)
        {
            para = PlayerPrefs.GetInt("genelmoney");
            if (para > 250)
            {
                animmenusu.SetBool("LevelSelect", true);
                silahsecimkarakteri.SetActive(false);
                PlayerPrefs.SetInt("genelmoney", para - 250);
                karaktersecme.SetActive(false);
                kapat1.SetActive(false);
                kapat2.SetActive(false);
                kapat3.SetActive(false);
                kapat4.SetActive(false);
                kapat5.SetActive(false);
                kapat6.SetActive(false);
                secimcollider.collider.enabled = true;
                kadinsilah9 = true;
                PlayerPrefs.SetInt("kadinsilah9", 1);

            }
            else
            {

            }
        }
        // The last kadin slot, saved under kadinsilah10.
        if (guncel == 1 & kadinsilah10secili)
        {
            para = PlayerPrefs.GetInt("genelmoney");
            if (para > 250)
            {
                animmenusu.SetBool("LevelSelect", true);
                silahsecimkarakteri.SetActive(false);
                PlayerPrefs.SetInt("genelmoney", para - 250);
                karaktersecme.SetActive(false);
                kapat1.SetActive(false);
                kapat2.SetActive(false);
                kapat3.SetActive(false);
                kapat4.SetActive(false);
                kapat5.SetActive(false);
                kapat6.SetActive(false);
                secimcollider.collider.enabled = true;
                kadinsilah10 = true;
                PlayerPrefs.SetInt("kadinsilah10", 1);

            }
            else
            {

            }
        }
	}
	/// <summary>
	/// Same purchase flow as Silah1Buy, for kiz weapons while guncel is 3, writing the kizsilahN
	/// keys.
	/// </summary>
	public void Silah2Buy()
	{
		audio.PlayOneShot(buttonclick, 0.7f);
		// Matches only the kiz weapon that the last KizSilah handler highlighted with guncel 3.
		if (guncel == 3 & kizsilah1secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			// 250 is the price for every kiz weapon; for example, 600 becomes 350.
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kizsilah1 = true;
				// Start reads this key back into kizsilah1.
				PlayerPrefs.SetInt("kizsilah1", 1);

			}
			else
			{

			}
		}
		if (guncel == 3 & kizsilah2secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kizsilah2 = true;
				PlayerPrefs.SetInt("kizsilah2", 1);

			}
			else
			{

			}
		}
		if (guncel == 3 & kizsilah3secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kizsilah3 = true;
				PlayerPrefs.SetInt("kizsilah3", 1);

			}
			else
			{

			}
		}
		if (guncel == 3 & kizsilah4secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kizsilah4 = true;
				PlayerPrefs.SetInt("kizsilah4", 1);

			}
			else
			{

			}
		}
		if (guncel == 3 & kizsilah5secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kizsilah5= true;
				PlayerPrefs.SetInt("kizsilah5", 1);

			}
			else
			{

			}
		}
		if (guncel == 3 & kizsilah6secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kizsilah6= true;
				PlayerPrefs.SetInt("kizsilah6", 1);

			}
			else
			{

			}
		}
		if (guncel == 3 & kizsilah7secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kizsilah7= true;
				PlayerPrefs.SetInt("kizsilah7", 1);

			}
			else
			{

			}
		}
		if (guncel == 3 & kizsilah8secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kizsilah8 = true;
				PlayerPrefs.SetInt("kizsilah8", 1);

			}
			else
			{

			}
		}
		if (guncel == 3 & kizsilah9secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kizsilah9 = true;
				PlayerPrefs.SetInt("kizsilah9", 1);

			}
			else
			{

			}
		}
		// kizsilah10 is the kiz weapon owned from its initializer.
		if (guncel == 3 & kizsilah10secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kizsilah10 = true;
				PlayerPrefs.SetInt("kizsilah10", 1);

			}
			else
			{

			}
		}
	}
	/// <summary>
	/// Same purchase flow for genc weapons while guncel is 2, writing the gencsilahN keys.
	/// </summary>
	public void Silah3Buy()
	{
		audio.PlayOneShot(buttonclick, 0.7f);
		// Matches only the genc weapon that the last KizSilah handler highlighted.
		if (guncel == 2 & gencsilah1secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			// A balance of 251 or more is needed, leaving balance minus 250.
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				gencsilah1 = true;
				PlayerPrefs.SetInt("gencsilah1", 1);

			}
			else
			{

			}
		}
		if (guncel == 2 & gencsilah2secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				gencsilah2 = true;
				PlayerPrefs.SetInt("gencsilah2", 1);

			}
			else
			{

			}
		}
		if (guncel == 2 & gencsilah3secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				gencsilah3 = true;
				PlayerPrefs.SetInt("gencsilah3", 1);

			}
			else
			{

			}
		}
		if (guncel == 2 & gencsilah4secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				gencsilah4 = true;
				PlayerPrefs.SetInt("gencsilah4", 1);

			}
			else
			{

			}
		}
		// gencsilah5 is the genc weapon owned from its initializer.
		if (guncel == 2 & gencsilah5secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				gencsilah5 = true;
				PlayerPrefs.SetInt("gencsilah5", 1);

			}
			else
			{

			}
		}
		if (guncel == 2 & gencsilah6secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				gencsilah6 = true;
				PlayerPrefs.SetInt("gencsilah6", 1);

			}
			else
			{

			}
		}
		if (guncel == 2 & gencsilah7secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				gencsilah7 = true;
				PlayerPrefs.SetInt("gencsilah7", 1);

			}
			else
			{

			}
		}
		if (guncel == 2 & gencsilah8secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				gencsilah8 = true;
				PlayerPrefs.SetInt("gencsilah8", 1);

			}
			else
			{

			}
		}
		if (guncel == 2 & gencsilah9secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				gencsilah9 = true;
			
				PlayerPrefs.SetInt("gencsilah9", 1);

			}
			else
			{

			}
		}
		if (guncel == 2 & gencsilah10secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				gencsilah10 = true;
				PlayerPrefs.SetInt("gencsilah10", 1);

			}
			else
			{

			}
		}
	}
	/// <summary>
	/// Same purchase flow for kasli weapons while guncel is 5, writing the kaslisilahN keys.
	/// </summary>
	public void Silah4Buy()
	{
		audio.PlayOneShot(buttonclick, 0.7f);
		// Matches only the highlighted kasli weapon.
		if (guncel == 5 & kaslisilah1secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			// Same 250 price; for example, 300 becomes 50.
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kaslisilah1 = true;
				PlayerPrefs.SetInt("kaslisilah1", 1);

			}
			else
			{

			}
		}
		if (guncel == 5 & kaslisilah2secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kaslisilah2 = true;
				PlayerPrefs.SetInt("kaslisilah2", 1);

			}
			else
			{

			}
		}
		if (guncel == 5 & kaslisilah3secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kaslisilah3 = true;
				PlayerPrefs.SetInt("kaslisilah3", 1);

			}
			else
			{

			}
		}
		if (guncel == 5 & kaslisilah4secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kaslisilah4 = true;
				PlayerPrefs.SetInt("kaslisilah4", 1);

			}
			else
			{

			}
		}
		if (guncel == 5 & kaslisilah5secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kaslisilah5 = true;
				PlayerPrefs.SetInt("kaslisilah5", 1);

			}
			else
			{

			}
		}
		if (guncel == 5 & kaslisilah6secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kaslisilah6 = true;
				PlayerPrefs.SetInt("kaslisilah6", 1);

			}
			else
			{

			}
		}
		if (guncel == 5 & kaslisilah7secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kaslisilah7 = true;
				PlayerPrefs.SetInt("kaslisilah7", 1);

			}
			else
			{

			}
		}
		if (guncel == 5 & kaslisilah8secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kaslisilah8 = true;
				PlayerPrefs.SetInt("kaslisilah8", 1);

			}
			else
			{

			}
		}
		// kaslisilah9 is the kasli weapon owned from its initializer.
		if (guncel == 5 & kaslisilah9secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kaslisilah9 = true;
				PlayerPrefs.SetInt("kaslisilah9", 1);

			}
			else
			{

			}
		}
		if (guncel == 5 & kaslisilah10secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				kaslisilah10 = true;
				PlayerPrefs.SetInt("kaslisilah10", 1);

			}
			else
			{

			}
		}
	}
	/// <summary>
	/// Same purchase flow for sisman weapons while guncel is 4, writing the sismansilahN keys.
	/// </summary>
	public void Silah5Buy()
	{
		audio.PlayOneShot(buttonclick, 0.7f);
		// Matches only the highlighted sisman weapon.
		if (guncel == 4 & sismansilah1secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			// Same strict 250 threshold as the other weapon methods.
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				sismansilah1 = true;
				PlayerPrefs.SetInt("sismansilah1", 1);

			}
			else
			{

			}
		}
		if (guncel == 4 & sismansilah2secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				sismansilah2 = true;
				PlayerPrefs.SetInt("sismansilah2", 1);

			}
			else
			{

			}
		}
		// sismansilah3 is the sisman weapon owned from its initializer.
		if (guncel == 4 & sismansilah3secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				sismansilah3 = true;
				PlayerPrefs.SetInt("sismansilah3", 1);

			}
			else
			{

			}
		}
		if (guncel == 4 & sismansilah4secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				sismansilah4 = true;
				PlayerPrefs.SetInt("sismansilah4", 1);

			}
			else
			{

			}
		}
		if (guncel == 4 & sismansilah5secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				sismansilah5 = true;
				PlayerPrefs.SetInt("sismansilah5", 1);

			}
			else
			{

			}
		}
		if (guncel == 4 & sismansilah6secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				sismansilah6 = true;
				PlayerPrefs.SetInt("sismansilah6", 1);

			}
			else
			{

			}
		}
		if (guncel == 4 & sismansilah7secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				sismansilah7 = true;
				PlayerPrefs.SetInt("sismansilah7", 1);

			}
			else
			{

			}
		}
		if (guncel == 4 & sismansilah8secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				sismansilah8 = true;
				PlayerPrefs.SetInt("sismansilah8", 1);

			}
			else
			{

			}
		}
		if (guncel == 4 & sismansilah9secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				sismansilah9 = true;
				PlayerPrefs.SetInt("sismansilah9", 1);

			}
			else
			{

			}
		}
		if (guncel == 4 & sismansilah10secili)
		{
			para = PlayerPrefs.GetInt("genelmoney");
			if (para > 250)
			{
				animmenusu.SetBool("LevelSelect", true);
				silahsecimkarakteri.SetActive(false);
				PlayerPrefs.SetInt("genelmoney", para - 250);
				karaktersecme.SetActive(false);
				kapat1.SetActive(false);
				kapat2.SetActive(false);
				kapat3.SetActive(false);
				kapat4.SetActive(false);
				kapat5.SetActive(false);
				kapat6.SetActive(false);
				secimcollider.collider.enabled = true;
				sismansilah10 = true;
				// Start reads this key back into sismansilah10.
				PlayerPrefs.SetInt("sismansilah10", 1);

			}
			else
			{

			}
		}
	} 
    #endregion
    /// <summary>
    /// Plays the click and asks the application to quit. Application.Quit is ignored while running
    /// inside the Unity editor.
    /// </summary>
    public void Exit()
    {
        audio.PlayOneShot(buttonclick, 0.7f);
        Application.Quit();
    }
}
