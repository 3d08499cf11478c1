/*
 * Turns the shared kill count into fifteen enemy spawns across four waves, then a win. Threshold
 * checks at the bottom of Update raise static spawn flags. The spawn blocks at the top act on
 * those flags on the next frame and advance uretimstop. Update also writes hareketlendir into
 * movetarget's dur and yuru flags. At the first threshold it switches SpawnManager from birinci to
 * ikinci, and at the end it sets the result Animator's Win bool.
 */
using UnityEngine;

public class DeathCounterLVL5 : MonoBehaviour {
	public static int deathCount;
	public static  int birinci;
	public static  int ikinci;

	/// <summary>
	/// The wave prefabs, in order: dusman2 spawns at kills 2–6, dusman3 at 8–14, dusman4 at 16–22
	/// and dusman5 at 24–30, each at the prefab's own position.
	/// </summary>
	public GameObject dusman2;
	public GameObject dusman3;
	public GameObject dusman4;
	public GameObject dusman5;
	Animator resultanim;
	public GameObject result;

	public static int uretimstop;


	 public static int emre;
	void Start() 
	{
		Time.timeScale = 1;
		// The spawn step counter starts at 2, and each spawn adds one. Thresholds pair kill counts
		// with steps, e.g. kill 2 with step 2 and kill 32 with step 17, so each threshold fires
		// once.
		uretimstop = 2;
		DeathCounterLVL5.deathCount = 0;

		resultanim = result.GetComponent<Animator> ();
		hareketlendir = true;
		harekethazir = 0;

		// Integer Random.Range excludes the maximum, so birinci falls in 1–14; it is the kill
		// count that raises the one-time kombouret bonus.
		birinci = Random.Range(1,15);
		ikinci =  Random.Range(1,15);
		onay = 0;
	}

	void FixedUpdate() 
	{
		
	}
	
	void Update() 
	{
		// onay stops the bonus from firing again while deathCount is at or past birinci.
		if (deathCount >= birinci && onay == 0) {
			movetarget.kombouret = true;
			onay = 1;
		}
		// These blocks run before the checks below, so a flag raised late in one frame spawns
		// early in the next. The uretimstop bump then keeps that threshold from matching twice: at
		// 2 kills, step 2 raises dusmanuret, then dusman2 spawns and the step becomes 3.
		if (dusmanuret) {
			Instantiate (dusman2, dusman2.transform.position, transform.rotation);
			dusmanuret = false;
			uretimstop = uretimstop + 1;
		}
		if (dusmanuret2) {
			Instantiate (dusman3, dusman3.transform.position, transform.rotation);
			dusmanuret2 = false;
			harekethazir = 0;
			uretimstop = uretimstop + 1;
		}
		if (dusmanuret3) {
			Instantiate (dusman4, dusman4.transform.position, transform.rotation);
			dusmanuret3 = false;
			harekethazir = 0;
			uretimstop = uretimstop + 1;
		}

		if (dusmanuret4) {
			Instantiate (dusman5, dusman5.transform.position, transform.rotation);
			dusmanuret4 = false;
			harekethazir = 0;
			uretimstop = uretimstop + 1;
		}




		if (hareketlendir) {
			movetarget.dur = false;
			movetarget.yuru = true;
		}
		else{
			movetarget.dur = true;
			movetarget.yuru = false;
		}



		// When kills are already past several thresholds, they fire one per frame: at 6 kills,
		// steps 2, 3 and 4 raise dusmanuret on three consecutive frames.
		if (DeathCounterLVL5.deathCount >= 2 && harekethazir == 0 && uretimstop == 2)
		{
			SpawnManager.birinci = false;
			SpawnManager.ikinci = true;

			dusmanuret = true;

		}
		if (DeathCounterLVL5.deathCount >= 4 && uretimstop == 3) {
			
			dusmanuret = true;
		}
		if (DeathCounterLVL5.deathCount >= 6 && uretimstop == 4) {
			
			dusmanuret = true;
			
		}
		
		
		// Wave-entry checks also require harekethazir to be 0 and set movetarget.varisno to the
		// next value: 2 here, then 3 and 4.
		if (DeathCounterLVL5.deathCount >= 8 && harekethazir == 0 && uretimstop == 5) {
			movetarget.varisno = 2;
			hareketlendir = true;
			dusmanuret2 = true;
		}


		if (DeathCounterLVL5.deathCount >= 10 && uretimstop == 6)
		{
			dusmanuret2 = true;
		
		}
		if (DeathCounterLVL5.deathCount >= 12 && uretimstop == 7) {
			
			dusmanuret2 = true;
		}
		if (DeathCounterLVL5.deathCount >= 14 && uretimstop == 8) {
			
			dusmanuret2 = true;
			
		}

		if (DeathCounterLVL5.deathCount >= 16 && harekethazir == 0 && uretimstop == 9) {
			movetarget.varisno = 3;
			hareketlendir = true;
			dusmanuret3 = true;
		}

		
		
		if (DeathCounterLVL5.deathCount >= 18 && uretimstop == 10)
		{
			
			dusmanuret3 = true;
			
		}
		if (DeathCounterLVL5.deathCount >= 20 && uretimstop == 11) {
			
			dusmanuret3 = true;
		}
		if (DeathCounterLVL5.deathCount >= 22 && uretimstop == 12) {
			
			dusmanuret3 = true;
			
		}
		
		if (DeathCounterLVL5.deathCount >= 24 && harekethazir == 0 && uretimstop == 13) {
			movetarget.varisno = 4;
			hareketlendir = true;
			dusmanuret4 = true;
		}

		
		
		if (DeathCounterLVL5.deathCount >= 26 && uretimstop == 14)
		{
			
			dusmanuret4 = true;
			
		}
		if (DeathCounterLVL5.deathCount >= 28 && uretimstop == 15) {
			
			dusmanuret4 = true;
		}
		if (DeathCounterLVL5.deathCount >= 30 && uretimstop == 16) {
			
			dusmanuret4 = true;
			
		}
		
			// Reached only after all 15 spawns, with uretimstop at 17.
			if (DeathCounterLVL5.deathCount >= 32 && uretimstop == 17 ) {
			InMobiAndroid.destroyBanner ();
			resultanim.SetBool("Win", true);
		}
	}
	
	void DusmanUret()
	{
		Instantiate(dusman2, dusman2.transform.position, transform.rotation);
		CancelInvoke("DusmanUret");
		Invoke("AdamCagir",5f);
	}
	
	void AdamCagir()
	{
		
	}
	public static bool hareketlendir;
	public static bool dusmanuret;
	public static bool dusmanuret2;
	public static bool dusmanuret3;
	public static bool dusmanuret4;
	public static int harekethazir;

	 public static int uremedurdur;

	public static int onay;

}
