/*
 * Turns kills into enemy waves: Update matches the static deathCount against uretimstop to raise a
 * dusmanuret flag, and on the next frame spawns that flag's prefab at the prefab's own position
 * and bumps uretimstop, which moves it on to the next threshold. It also feeds hareketlendir into
 * movetarget and sets movetarget.varisno when a new prefab tier begins. At 18 kills it removes the
 * InMobi banner and plays the Win result. The counters are static, so Start resets them for each
 * scene.
 */
using UnityEngine;

public class DeathCounter : MonoBehaviour {
	
	public static int deathCount;

	public static int birinci;
	public static int ikinci;
	public static int onay;

	public static bool hareketlendir;

	public static bool dusmanuret;
	public static bool dusmanuret2;
	public static bool dusmanuret3;
	public static int harekethazir;
	public static int uremedurdur;

	public GameObject dusman2;
	public GameObject dusman3;
	public GameObject dusman4;

	Animator resultanim;
	public GameObject result;

	/// <summary>
	/// Step counter that starts at 2 and rises by one per spawn, so each threshold below can fire
	/// only once.
	/// </summary>
	public static int uretimstop;
	public static int emre;

	// Use this for initialization
	void Start () {
		uretimstop = 2;
		deathCount = 0;
		resultanim = result.GetComponent<Animator> ();
		hareketlendir = true;
		harekethazir = 0;
		// The int overload of Random.Range excludes its max, so birinci falls between 1 and 14.
		birinci = Random.Range (1, 15);
		ikinci = Random.Range (1, 15);
		onay = 0;
	}

	void FixedUpdate () {
	}
	
	// Update is called once per frame
	void Update () {

		// Fires once deathCount reaches or passes birinci; onay keeps it to once.
		if (deathCount >= birinci && onay == 0) {
			movetarget.kombouret = true;
			onay = 1;
		}

		// The spawn blocks run before the threshold checks, so a flag raised further down spawns
		// on the next frame.
		if (dusmanuret) {
			Instantiate(dusman2, dusman2.transform.position, transform.rotation);
				dusmanuret = false;
			uretimstop++;
		}

		if (dusmanuret2) {
			Instantiate(dusman3, dusman3.transform.position, transform.rotation);
			dusmanuret2 = false;
			harekethazir = 0;
			uretimstop++;
		}

		if (dusmanuret3) {
			Instantiate(dusman4, dusman4.transform.position, transform.rotation);
			dusmanuret3 = false;
			harekethazir = 0;
			uretimstop++;
		}

		if (hareketlendir) {
			movetarget.dur = false;
			movetarget.yuru = true;
		}
		else {
			movetarget.dur = true;
			movetarget.yuru = false;
		}

	

		// Each check pairs a kill count, reached or passed, with uretimstop at count/2 + 1,
		// e.g. 6 kills with 4.
		if (deathCount >= 2 && uretimstop == 2) {
			SpawnManager.birinci = false;
			SpawnManager.ikinci = true;
			dusmanuret = true;
		}

		if (deathCount >= 4 && uretimstop == 3) {
			dusmanuret = true;
		}


		if (deathCount >= 6 && harekethazir == 0 && uretimstop == 4) {
			movetarget.varisno = 2;
			hareketlendir = true;
			dusmanuret2 = true;
		}

		if (deathCount >= 8 && uretimstop == 5) {
			dusmanuret2 = true;
		}

		if (deathCount >= 10 && uretimstop == 6) {
			dusmanuret2 = true;
		}

		if (deathCount >= 12 && harekethazir == 0 && uretimstop == 7) {
			movetarget.varisno = 3;
			hareketlendir = true;
			dusmanuret3 = true;
		}

		if (deathCount >= 14 && uretimstop == 8) {
			dusmanuret3 = true;
		}

	    if (deathCount >= 16 && uretimstop == 9) {
			dusmanuret3 = true;
		}

		if (deathCount >= 18 && uretimstop == 10) {
			InMobiAndroid.destroyBanner ();
				resultanim.SetBool ("Win", true);
		}

	}

	/// <summary>
	/// Spawns one dusman2, cancels any pending DusmanUret invoke, and schedules AdamCagir five
	/// seconds later.
	/// </summary>
	void DusmanUret() {
		Instantiate(dusman2, dusman2.transform.position, transform.rotation);
			CancelInvoke("DusmanUret");
			Invoke ("AdamCagir", 5f);
	}

	void AdamCagir(){
		
	}
}
