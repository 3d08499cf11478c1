/*
 * Turns kills into four enemy tiers: Update matches the static deathCount against uretimstop to
 * raise one of four dusmanuret flags, and on the next frame spawns that flag's prefab at its own
 * position and bumps uretimstop. The dusman2, dusman3, dusman4 and dusman5 tiers start at 2, 8, 16
 * and 24 kills. Each tier after the first also sets movetarget.varisno and hareketlendir. At 32
 * kills with uretimstop at 17, the InMobi banner is removed and the result Animator's Win bool is
 * set. All counters are static, so Start resets them for each scene.
 */
using UnityEngine;

public class DeathCounterLVL10 : MonoBehaviour {
	
	public static int deathCount;

	public static int birinci;
	public static int ikinci;
	public static int onay;

	public static bool hareketlendir;

	public static bool dusmanuret;
	public static bool dusmanuret2;
	public static bool dusmanuret3;
	public static bool dusmanuret4;
	public static int harekethazir;
	public static int uremedurdur;

	public GameObject dusman2;
	public GameObject dusman3;
	public GameObject dusman4;
	public GameObject dusman5;

	Animator resultanim;
	public GameObject result;

	public static int uretimstop;
	public static int emre;

	// Use this for initialization
	void Start () {
		// Sets time back to normal speed when the scene starts, because Time.timeScale persists
		// across scene loads.
		Time.timeScale = 1f;
		// Starts at 2 to match the first threshold at 2 kills; each spawn adds one to it.
		uretimstop = 2;
		deathCount = 0;
		resultanim = result.GetComponent<Animator> ();
		hareketlendir = true;
		harekethazir = 0;
		birinci = Random.Range (1, 15);
		ikinci = Random.Range (1, 15);
		onay = 0;
	}
	
	void FixedUpdate () {
	}
	
	// Update is called once per frame
	void Update () {
		
		// Fires once deathCount reaches or passes birinci, once per scene via onay.
		if (deathCount >= birinci && onay == 0) {
			movetarget.kombouret = true;
			onay = 1;
		}
		
		// Each spawn block clears its flag and adds one to uretimstop, so a threshold fires once.
		// Because these blocks run before the checks below, the spawn comes on the frame after the
		// flag is raised. For example, at 8 kills with uretimstop at 5, dusmanuret2 is raised, the
		// next frame spawns dusman3 and moves uretimstop to 6, and that step then waits for 10
		// kills.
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

		if (dusmanuret4) {
			Instantiate(dusman5, dusman5.transform.position, transform.rotation);
			dusmanuret4 = false;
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
		
		
		
		// Triggers run two kills apart, each at its kill count or past it, with uretimstop at
		// count/2 + 1, e.g. 24 kills with 13.
		if (deathCount >= 2 && harekethazir == 0 && uretimstop == 2) {
			SpawnManager.birinci = false;
			SpawnManager.ikinci = true;
			dusmanuret = true;
		}
		
		if (deathCount >= 4 && uretimstop == 3) {
			dusmanuret = true;
		}

		if (deathCount >= 6 && uretimstop == 4) {
			dusmanuret = true;
		}
		
		if (deathCount >= 8 && harekethazir == 0 && uretimstop == 5) {
			movetarget.varisno = 2;
			hareketlendir = true;
			dusmanuret2 = true;
		}
		
		if (deathCount >= 10 && uretimstop == 6) {
			dusmanuret2 = true;
		}
		
		if (deathCount >= 12 && uretimstop == 7) {
			dusmanuret2 = true;
		}

		if (deathCount >= 14 && uretimstop == 8) {
			dusmanuret2 = true;
		}
		
		if (deathCount >= 16 && harekethazir == 0 && uretimstop == 9) {
			movetarget.varisno = 3;
			hareketlendir = true;
			dusmanuret3 = true;
		}
		
		if (deathCount >= 18 && uretimstop == 10) {
			dusmanuret3 = true;
		}
		
		if (deathCount >= 20 && uretimstop == 11) {
			dusmanuret3 = true;
		}

		if (deathCount >= 22 && uretimstop == 12) {
			dusmanuret3 = true;
		}

		if (deathCount >= 24 && harekethazir == 0 && uretimstop == 13) {
			movetarget.varisno = 4;
			hareketlendir = true;
			dusmanuret4 = true;
		}

		if (deathCount >= 26 && uretimstop == 14) {
			dusmanuret4 = true;
		}

		if (deathCount >= 28 && uretimstop == 15) {
			dusmanuret4 = true;
		}

		if (deathCount >= 30 && uretimstop == 16) {
			dusmanuret4 = true;
		}

		if (deathCount >= 32 && uretimstop == 17) {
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
