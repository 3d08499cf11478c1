/*
 * Moves the player between up to four waypoints, fires by click raycast, and reacts to one-shot
 * flags kept in public static fields. Start reads the chosen character from PlayerPrefs, hides the
 * other four character objects, sets starting health and caches that character's Animator. Every
 * frame, Update handles any flag that is set and clears it, so a writer only needs to set the flag
 * to true. Update then calls Selection for firing, steers toward waypoint varisno while yuru is
 * true, and checks health for blood flashes and failure. paraText reads the static money each
 * frame to display it.
 */
using UnityEngine;

/// <summary>
/// Eight movement patterns: two straight axes, plus clockwise and counterclockwise circles in each
/// of the three planes.
/// </summary>
public enum eMoveMethod{
	LeftRight,
	UpDown,
	CircularXY_Clockwise,
	CircularXY_CounterClockwise,
	CircularXZ_Clockwise,
	CircularXZ_CounterClockwise,
	CircularYZ_Clockwise,
	CircularYZ_CounterClockwise,
}

/// <summary>
/// Two ways clouds can move: alternating direction, or all in the same direction.
/// </summary>
public enum eCloudFlowBehavior{
	SwitchLeftRight,
	FlowTheSameWay,
}



public class movetarget : MonoBehaviour 
{
	public int number;
	/// <summary>
	/// Static, so it survives scene loads; Start overwrites it with the chosen character's starting
	/// health.
	/// </summary>
	public static int playerHealth = 10000;
	public float moveSpeed = 2f;
	public float speedBullet = 20f;
	/// <summary>
	/// Current waypoint index, 1 to 4; any other value matches no steering branch, so the player
	/// does not move.
	/// </summary>
	public static int varisno = 1;
	public Transform varis1;
	public Transform varis2;
	public Transform varis3;
	public Transform varis4;
	public static bool yuru;

	private Animator anim;

	public GameObject player;

	public GameObject kasli;
	public GameObject genc;
	public GameObject kadin;
	public GameObject girl;
	public GameObject sisman;

	/// <summary>
	/// Level money: Start resets it to 0 and each combo adds 50.
	/// </summary>
	public static int money;

	public static bool dur;

	public static bool kombouret;
	public static bool attack;
	public static bool animdurdur;

	public GameObject ball;
	public GameObject blood;

	public ParticleSystem patlama; //silah
	public ParticleSystem kombo; //kombo
	public ParticleSystem para; //para
	public ParticleSystem zombipatlama; ///düşman öldürme
	public ParticleSystem attacks;
	public  AudioClip impact;
	/// <summary>
	/// Set by Selection on a shot and consumed in the next FixedUpdate, which plays the impact
	/// sound once.
	/// </summary>
	public bool sescal;
	public static int karaktersecim;
	public AudioClip combosound;
	public Rigidbody bullet;
	public AudioClip zombioldurme;
	public static bool sescalma;

	private Animator resultanim;
	public GameObject result;

	private Ray ray;
	private RaycastHit hit;
	/// <summary>
	/// Last health value that triggered a blood flash, so each threshold flashes only once.
	/// </summary>
	private int sonkan;


	void FixedUpdate()
	{
		if (sescal)
		{
			// Pitch follows timeScale, so the sound is pitched down during slow motion.
			audio.pitch = Time.timeScale; 
			audio.PlayOneShot(impact, 0.7F);
			sescal = false;
		}
	}
	void Start () 
	{
		// Static values outlive scene loads, so without this reset the previous level's money
		// would carry over.
		money = 0;
		resultanim = result.GetComponent<Animator> ();
		// Missing key gives 0, which matches no branch, leaving player null and making the
		// GetComponent call below throw.
		karaktersecim = PlayerPrefs.GetInt ("karaktersecim");
		if (karaktersecim == 1) {

						// FindWithTag only returns active objects, so the chosen character must
						// not be among those deactivated in its branch. Starting health by choice:
						// 1→10000, 2→11000, 3→11000, 4→13000, 5→11500.
						player = GameObject.FindWithTag ("Sisman");

		
			kasli.SetActive (false);
			genc.SetActive (false);
			girl.SetActive (false);
			kadin.SetActive (false);
			playerHealth = 10000;
				}
		if( karaktersecim == 2){
		
			player = GameObject.FindWithTag ("Genc");



			kasli.SetActive (false);
			sisman.SetActive (false);
			girl.SetActive (false);
			kadin.SetActive (false);
			playerHealth = 11000;
				}

				if( karaktersecim == 3){
		
						player = GameObject.FindWithTag ("Girl");



			kasli.SetActive (false);
			genc.SetActive (false);
			sisman.SetActive (false);
			kadin.SetActive (false);
			playerHealth = 11000;
				}

			if(  karaktersecim == 4){
		
						player = GameObject.FindWithTag ("Kasli");


			sisman.SetActive (false);
			genc.SetActive (false);
			girl.SetActive (false);
			kadin.SetActive (false);
			playerHealth = 13000;
					}


			if( karaktersecim == 5){
		
				player = GameObject.FindWithTag ("Kadin");



			kasli.SetActive (false);
			genc.SetActive (false);
			girl.SetActive (false);
			sisman.SetActive (false);
			playerHealth = 11500;
				}
		// Emission stays off until each effect is deliberately played later.
		patlama.enableEmission = false;
		attacks.enableEmission = false;
		zombipatlama.enableEmission =false;
		kombo.enableEmission = false;
		para.enableEmission = false;
		// Every later animation call uses this Animator; stateID 1 is set while walking, 2 on a
		// shot or damage, 4 on failure and 0 to reset.
		anim = player.GetComponent<Animator> ();
		ray = Camera.main.ScreenPointToRay (Input.mousePosition);

		// Both values are static, so each level load starts walking toward waypoint 1 again.
		yuru = true;
		varisno = 1;
	}
	
	// Update is called once per frame
	void Update()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel( "KarakterSecim" );
				}
		// Each flag below is one-shot: it is acted on once and then cleared in the same frame.
		if (attack)
		{
			attacks.enableEmission = true ;
			attacks.Play ();
			attack = false;
		}

		if(sescalma)
		{
			audio.PlayOneShot(zombioldurme, 0.7F);
			zombipatlama.enableEmission = true;
			// hit still holds the result of an earlier click's raycast, because Selection runs
			// later in this frame.
			zombipatlama.transform.position = hit.point;
			zombipatlama.Play ();
			sescalma = false;
		}

		if (kombouret)
		{
			kombo.enableEmission =true ;
			para.enableEmission =true ;
			kombo.Play ();
			para.Play ();
			money = money + 50;
			// A missing key reads as 0, so the first combo stores 50.
			int genelpara = PlayerPrefs.GetInt ("genelmoney");
			PlayerPrefs.SetInt ("genelmoney" , genelpara + 50  );
			kombouret =false;	
			audio.PlayOneShot (combosound , 0.7F);
		}
		Selection ();

		// Holding E switches walking back on.
		if (Input.GetKey(KeyCode.E))
		{
			yuru= true;
				}

		// Only the branch matching varisno runs. It slerps the facing toward that waypoint at
		// 5×deltaTime and moves forward moveSpeed×deltaTime in local space; for example, 2 × 0.02
		// s gives 0.04 units per frame. Nothing in this class advances varisno or stops on
		// arrival.
		if (yuru == true && varisno == 1 ) {
						dur = false;
			anim.SetInteger("stateID",1);
			// Resets the model's local rotation so it faces the same way as the moving parent.
			player.transform.localRotation = Quaternion.identity;
			Vector3 lookAtGoal = new Vector3(varis1.position.x, varis1.position.y, varis1.position.z);
			
			Quaternion lookRotation = Quaternion.LookRotation(lookAtGoal-transform.position);
			
			transform.rotation = Quaternion.Slerp(transform.rotation,lookRotation,Time.deltaTime*5.0f);
			transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
						}
		
		if (yuru == true && varisno == 2 ) {
						dur = false;
			anim.SetInteger("stateID",1);
			player.transform.localRotation = Quaternion.identity;
			Vector3 lookAtGoal = new Vector3(varis2.position.x, varis2.position.y, varis2.position.z);
			
			Quaternion lookRotation = Quaternion.LookRotation(lookAtGoal-transform.position);
			
			transform.rotation = Quaternion.Slerp(transform.rotation,lookRotation,Time.deltaTime*5.0f);
			transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
				}

		if (yuru == true && varisno == 3 ) {
						dur = false;
			anim.SetInteger("stateID",1);
			player.transform.localRotation = Quaternion.identity;
			Vector3 lookAtGoal = new Vector3(varis3.position.x, varis3.position.y, varis3.position.z);
			
			Quaternion lookRotation = Quaternion.LookRotation(lookAtGoal-transform.position);
			
			transform.rotation = Quaternion.Slerp(transform.rotation,lookRotation,Time.deltaTime*5.0f);
			transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
				}
		if (yuru == true && varisno == 4 ) {
						dur = false;
			anim.SetInteger("stateID",1);
			player.transform.localRotation = Quaternion.identity;
			Vector3 lookAtGoal = new Vector3(varis4.position.x, varis4.position.y, varis4.position.z);
			
			Quaternion lookRotation = Quaternion.LookRotation(lookAtGoal-transform.position);
			
			transform.rotation = Quaternion.Slerp(transform.rotation,lookRotation,Time.deltaTime*5.0f);
			transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
				}

		// Fixes the model's yaw at -91 while keeping its pitch and roll.
		if (dur)
		{
			player.transform.localRotation = Quaternion.Euler(player.transform.eulerAngles.x ,-91 , player.transform.eulerAngles.z );
				}
			
			
	// Flashes blood once when health lands exactly on a multiple of 500 from 9500 down to 1000;
	// damage in other steps can skip these values.
	if (playerHealth != sonkan && (playerHealth == 9500 || playerHealth == 9000 || playerHealth == 8500 || playerHealth == 8000 || playerHealth == 7500 || playerHealth == 7000 || playerHealth == 6500 || playerHealth == 6000 || playerHealth ==5500 || playerHealth== 5000 ||playerHealth == 4500 || playerHealth == 4000 || playerHealth== 3500 || playerHealth == 3000|| playerHealth ==2500|| playerHealth == 2000|| playerHealth == 1500|| playerHealth == 1000))
				{
					// Records the value before flashing, so later frames at the same health skip
					// this block.
					sonkan = playerHealth;
					blood.SetActive (true);
					anim.SetInteger("stateID",2);
					Invoke ("BloodStop" , 0.3F);
				}

		// Failure triggers only below zero, not at exactly 0, and this block runs again on every
		// frame while health stays negative.
		if (playerHealth < 0)
		{
			InMobiAndroid.destroyBanner();
							
							anim.SetInteger("stateID",4);	
							resultanim.SetBool ("Fail" , true);
				}

		// Another script sets this flag to send the character back to idle once.
		if (animdurdur)
		{	
			anim.SetInteger("stateID",0);
			animdurdur = false;
		}
	}

	/// <summary>
	/// Fires on Mouse0 down, as a touch is reported: plays the shoot animation, raycasts up to 400
	/// units and spawns a ball, a bullet and an effect at the hit.
	/// </summary>
	void Selection()
	{
		if (Input.GetKeyDown(KeyCode.Mouse0))
		{
			anim.SetInteger("stateID",2);
			sescal = true;
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			// Rays are cast to at most 400 units. A miss still plays the shoot animation and sound
			// but spawns nothing.
			if (Physics.Raycast (ray, out hit, 400))
			{
				// The ball appears at the hit object's origin rather than the hit point, and
				// drifts at 0.2 units/s along the line from this object to the hit point. The ball
				// prefab needs a Rigidbody or the velocity line fails.
				GameObject clone = Instantiate (ball, hit.transform.position, transform.rotation) as GameObject;
				clone.rigidbody.velocity = (hit.point - transform.position).normalized * 0.2f;

				// The bullet gets a fixed rotation and flies at speedBullet, 20 units/s by
				// default, toward the hit point.
				Rigidbody bullets = Instantiate (bullet, transform.position, Quaternion.Euler (new Vector3 (60, 60, 0))) as Rigidbody;
				bullets.velocity = (hit.point - transform.position).normalized * speedBullet;
							patlama.enableEmission= true;
							patlama.transform.position = hit.point;
							patlama.Play ();
			
			
			
			// Tags c2, c3 and c4 map to 2, 3 and 4, and Untagged maps to 0; any other tag leaves
			// number unchanged.
			if (hit.transform.tag == "c2")
			{
				number = 2;
			}
			
			if (hit.transform.tag == "c3")
			{
				number = 3;
			}

			if (hit.transform.tag == "c4")
			{
				number = 4;
			}
			if (hit.transform.tag == "Untagged")
						{
								number = 0;
						}
				}
					
				}

		if (Input.GetKeyUp(KeyCode.Mouse0))
		{
			// After 0.15 s, AtesDur returns stateID to 0; if the player is walking, the walk
			// branch sets 1 again on the next frame.
			Invoke ("AtesDur" , 0.15F);
		}
	}

	void AtesDur ()
	{
		anim.SetInteger("stateID",0);
	}

	void BloodStop ()
	{
		blood.SetActive (false);
	}



}
