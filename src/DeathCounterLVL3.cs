/*
 * Scripts a level from the static deathCount in three spawn stages. A step raises a dusmanuret
 * flag. On the next frame the spawn block instantiates dusman2, dusman3 or dusman4 and increments
 * uretimstop, which lets the following step fire. After the last stage, the Win bool is set on the
 * result Animator. Update also triggers movetarget.kombouret once and copies hareketlendir into
 * movetarget every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class DeathCounterLVL3 : MonoBehaviour {
	
	/// <summary>
	/// Static, so Start must zero it; otherwise a reload would resume from the old count.
	/// </summary>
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
	
	private Animator resultanim;
	 
	public GameObject result;
	
	public static int uretimstop;
	public static int emre;
	
	void Start () {
		
		// Time.timeScale is global, and the 5-second Invoke in DusmanUret counts scaled time.
		Time.timeScale = 1f;
		
		uretimstop = 2;
		deathCount = 0;
		
		resultanim = result.GetComponent<Animator> ();
		
		hareketlendir = true;
		harekethazir = 0;
		
		// Random.Range on ints excludes 15, so birinci falls in 1 to 14.
		birinci = Random.Range (1,15);
		ikinci = Random.Range (1,15);
		
		onay = 0;
		
	}

	void FixedUpdate(){

	}
		void Update () {
		
		// onay keeps the combo to one trigger while deathCount is at or past birinci.
		if (deathCount >= birinci && onay == 0) {
			
			movetarget.kombouret = true;
			onay = 1;
			
		}
		
		
		// Clearing the flag and incrementing uretimstop make each step spawn one enemy, one frame
		// after the step fires.
		if(dusmanuret){
			
			Instantiate(dusman2, dusman2.transform.position, transform.rotation);
			
			
				dusmanuret = false;
			
			uretimstop++;
			}
		
		if(dusmanuret2){
			
			Instantiate(dusman3, dusman3.transform.position, transform.rotation);
			
			
			dusmanuret2 = false;
			harekethazir = 0;
			
			uretimstop++;
			}
		
		if(dusmanuret3){
			
			Instantiate(dusman4, dusman4.transform.position, transform.rotation);
			
			
			dusmanuret3 = false;
			harekethazir = 0;
			
			uretimstop++;
			}
		
		// Applied every frame, leaving movetarget.dur and movetarget.yuru always opposite.
		if (hareketlendir==true) {
			
			movetarget.dur = false;
			movetarget.yuru = true;
			
		}else{
			
			movetarget.dur = true;
			movetarget.yuru= false;
			
		}
		
		
		
		// Each step needs its kill count, reached or passed, and uretimstop at count / 2 + 1, e.g.
		// 5 at 8 kills, so the steps run once each, in order.
		if (deathCount >= 2 && harekethazir == 0 && uretimstop == 2){
			
			SpawnManager.birinci = false;
			SpawnManager.ikinci = true;
			dusmanuret = true;
			
			}
		
		if (deathCount >= 4 && uretimstop == 3){
			
			dusmanuret = true;
			
		}
		
		if (deathCount >= 6 && uretimstop == 4){
			
			dusmanuret = true;
			
		}
		
		if (deathCount >= 8 && harekethazir == 0 && uretimstop == 5){
			
			movetarget.varisno = 2;
			hareketlendir = true;
			dusmanuret2 = true;
			
			}
		
		if (deathCount >= 10 && uretimstop == 6){
			
			dusmanuret2 = true;
			
		}
		
		if (deathCount >= 12 && uretimstop == 7){
			
			dusmanuret2 = true;
			
		}
		
		if (deathCount >= 14 && uretimstop == 8){
			
			dusmanuret2 = true;
			
		}
		
		// The stage switches at 8 and 16 also require harekethazir to be 0, which the dusman3 and
		// dusman4 spawn blocks restore.
		if (deathCount >= 16 && harekethazir == 0 && uretimstop == 9){
			
			movetarget.varisno = 3;
			hareketlendir = true;
			dusmanuret3 = true;
			
			}
		
		if (deathCount >= 18 && uretimstop == 10){
			
			dusmanuret3 = true;
			
		}
		
		if (deathCount >= 20 && uretimstop == 11){
			
			dusmanuret3 = true;
			
		}
		
		if (deathCount >= 22 && uretimstop == 12){
			
			dusmanuret3 = true;
			
		}
		
		// Needs 24 kills and uretimstop 13, i.e. all eleven spawns done; both stay put, so these
		// calls run again on later frames.
		if (deathCount >= 24 && uretimstop == 13){
			
			InMobiAndroid.destroyBanner();
			resultanim.SetBool("Win",true);
			
		}
		
		}
		
	/// <summary>
	/// Instantiates one dusman2, cancels pending Invokes of this method on this component, and
	/// queues AdamCagir for 5 scaled seconds later.
	/// </summary>
	void DusmanUret()
	{
		
		Instantiate(dusman2, dusman2.transform.position, transform.rotation);
		CancelInvoke("DusmanUret");
		Invoke("AdamCagir", 5f);
		
		
		
		}

		void AdamCagir()
		{

		}
	
}
