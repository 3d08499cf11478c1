/*
 * Drives one enemy. Each frame it measures the distance to the object tagged Player. Within 11
 * units it turns toward that object, casts a ray forward and counts down a fire timer that
 * schedules YeniUret to launch a Rigidbody projectile at the player. Whenever that ray strikes the
 * player, it lowers the static movetarget.playerHealth by an amount set by the loaded scene. Its
 * own enemyHealth falls on bullet collisions, scaled by a character choice saved in PlayerPrefs,
 * and through the per-enemy enerjidusur flag. At zero or below it plays the death effects, pays
 * out money, advances the shared death counters and destroys its GameObject.
 */
using UnityEngine;

/// <summary>
/// Unity adds an AudioSource when this component is attached and blocks removing that AudioSource
/// while this component remains.
/// </summary>
[RequireComponent(typeof (AudioSource))]
public class health : MonoBehaviour
{
	
	/// <summary>
	/// Starts at 10 unless set in the inspector. Collisions and the enerjidusur flag lower it.
	/// Update's death branch runs once it is 0 or below, so any overshoot such as -2 is treated the
	/// same as 0.
	/// </summary>
	public int enemyHealth = 10;
	public GameObject player;
	/// <summary>
	/// Recomputed at the top of every Update, whether or not the enemy is alive or in range.
	/// </summary>
	public float playerDistance;
	/// <summary>
	/// Speed in units per second given to each projectile in YeniUret, independent of how far away
	/// the player is.
	/// </summary>
	public float speedBullet = 20;
	
	/// <summary>
	/// Each enemy has its own flag: the enemy whose flag is set loses 1 health and clears it.
	/// </summary>
	public bool enerjidusur;
	/// <summary>
	/// Static, so one value is shared by every enemy. While it is true, a ray hit on the player
	/// does no damage from any enemy.
	/// </summary>
	public static bool guardaktif;
	
	/// <summary>
	/// Emission is switched off in Start and switched on only in the death branch, so the effect
	/// shows only when the enemy dies.
	/// </summary>
	public ParticleSystem zombiolum;
	public Rigidbody bullet;
	
	public bool ates;
	
	/// <summary>
	/// Spawn point for projectiles and the origin of their aim direction in YeniUret. It must be
	/// assigned, or YeniUret fails when it reads its position.
	/// </summary>
	public GameObject atesyeri;
	
	public string bolumadi;
	/// <summary>
	/// Holds the death counter read for the current scene. For a scene name outside Level_1 to
	/// Level_24, it keeps whatever value it already had (0 by default).
	/// </summary>
	public int death;
	
	/// <summary>
	/// Seconds left before the next shot is scheduled. Start resets it to 0, so the first shot is
	/// scheduled on the first frame the ray hits something.
	/// </summary>
	public float attackTime ;
	/// <summary>
	/// Start overwrites any inspector value with 2, so shots are scheduled at most every 2 seconds
	/// of counted frames.
	/// </summary>
	public float coolDown ;
	
	private Animator anim;
	
	void Start() 
	  {
	// Disabling emission here keeps the death particles hidden until enemyHealth runs out.
	zombiolum.enableEmission=false;
	    anim = GetComponent<Animator>();
	    // Update dereferences player every frame. The scene therefore needs an object tagged
	    // Player when Start runs, or every Update throws.
	    player = GameObject.FindWithTag("Player");
	    // Sets the animator's stateID parameter to 2 on spawn. The death branch later changes it
	    // to 4.
	    anim.SetInteger("stateID", 2);
	    attackTime = 0;
	    coolDown = 2.00f;
	  }
	  void Update()
	  
	   {
	 // Straight-line distance in world units. It is the only gate for turning and attacking.
	 playerDistance = Vector3.Distance(player.transform.position, transform.position) ;
	      // Beyond 11 units the enemy neither turns, nor counts down its timer, nor deals damage.
	      // It can still take damage and die.
	      if (playerDistance < 11)
	      {
	      Quaternion rotation = Quaternion.LookRotation(player.transform.position - transform.position);
	            // Slerp with t = deltaTime × 2 closes only part of the remaining angle each frame.
	            // At 60 fps, t ≈ 0.033, so about 3.3% of the gap closes per frame and the turn
	            // eases in rather than snapping.
	            transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 2.00f);
	    RaycastHit hit;
	    // The ray follows the enemy's current forward axis, not the direct line to the player.
	    // While the turn is unfinished it may hit something else. The timer only advances on
	    // frames where the ray hits some collider within 500 units.
	    if (Physics.Raycast(transform.position, transform.forward, out hit, 500))
	    {
	            if (attackTime>0)

	{
		
		// Counts down in real seconds, but only on frames that reach this line. The timer pauses
		// while the player is out of range or the ray misses everything.
		attackTime-=Time.deltaTime;
		
	}
	    // Clamps an overshoot so the equality test below can match. For example, 0.01 − 0.016 =
	    // −0.006 becomes 0, and the shot is scheduled in that same frame.
	    if (attackTime<0)
	{
		
		attackTime=0;
		
	}
	if (attackTime==0)
	{
	
	   // The shot fires one second after scheduling, aimed at where the player is at that later
	   // moment. Resetting attackTime to coolDown right away stops the next frames from scheduling
	   // more shots.
	   Invoke("YeniUret",1);
	   attackTime=coolDown;
	   
	}
	       // This check sits outside the timer block. It therefore runs on every frame the ray
	       // hits an object tagged Player, not once per shot.
	       if (hit.collider.gameObject.tag == "Player")
				{
					if (!guardaktif)
					
					
					{
						// The damage per frame is chosen by exact scene name. It is 7 for Level_1
						// to Level_4, 8 for Level_5 to Level_10, 9 for Level_11 to Level_17, 10
						// for Level_18 to Level_22 and 11 for Level_23 and Level_24. Any other
						// scene name deals no damage.
						var sceneName = Application.loadedLevelName;
						if (sceneName=="Level_1") movetarget.playerHealth-=7;
						if (sceneName=="Level_2") movetarget.playerHealth-=7;
						if (sceneName=="Level_3") movetarget.playerHealth-=7;
						if (sceneName=="Level_4") movetarget.playerHealth-=7;
						if (sceneName=="Level_5") movetarget.playerHealth-=8;
						if (sceneName=="Level_6") movetarget.playerHealth-=8;
						if (sceneName=="Level_7") movetarget.playerHealth-=8;
						if (sceneName=="Level_8") movetarget.playerHealth-=8;
						if (sceneName=="Level_9") movetarget.playerHealth-=8;
						if (sceneName=="Level_10") movetarget.playerHealth-=8;
						if (sceneName=="Level_11") movetarget.playerHealth-=9;
						if (sceneName=="Level_12") movetarget.playerHealth-=9;
						if (sceneName=="Level_13") movetarget.playerHealth-=9;
						if (sceneName=="Level_14") movetarget.playerHealth-=9;
						if (sceneName=="Level_15") movetarget.playerHealth-=9;
						if (sceneName=="Level_16") movetarget.playerHealth-=9;
						if (sceneName=="Level_17") movetarget.playerHealth-=9;
						if (sceneName=="Level_18") movetarget.playerHealth-=10;
						if (sceneName=="Level_19") movetarget.playerHealth-=10;
						if (sceneName=="Level_20") movetarget.playerHealth-=10;
						if (sceneName=="Level_21") movetarget.playerHealth-=10;
						if (sceneName=="Level_22") movetarget.playerHealth-=10;
						if (sceneName=="Level_23") movetarget.playerHealth-=11;
						if (sceneName=="Level_24") movetarget.playerHealth-=11;
						
					}
				}
	    }
	 }
	     
	     // This branch runs inside Update. Every switch case, including default, calls
	     // Destroy(gameObject), and Unity removes the object at the end of the frame. Payout and
	     // counter updates therefore happen in a single frame for each death.
	     if (enemyHealth <= 0)
	    {
	        	// Both writes happen in the same frame, so the parameter is left at 4 when the
	        	// Animator next reads it.
	        	anim.SetInteger("stateID", 0);
	        	
	        	anim.SetInteger("stateID", 4);
	        	zombiolum.enableEmission=true;
	        	zombiolum.Play();
	        	// Sets a static flag on movetarget that other code can read.
	        	movetarget.sescalma=true;
	    
		// Pays 2 into the static session total and 2 into the saved "genelmoney" total. GetInt
		// returns 0 for a missing key, so a stored 40 becomes 42 and a fresh save becomes 2.
		movetarget.money += 2;
		var genelpara = PlayerPrefs.GetInt("genelmoney");
		PlayerPrefs.SetInt("genelmoney", genelpara + 2);
		
		

		// Level_1 to Level_12 each read their own counter class. Level_13 to Level_20 and Level_21
		// to Level_24 read the LVL5 to LVL12 counters again, in order.
		var currentLevel = Application.loadedLevelName;
		if (currentLevel=="Level_1") death = DeathCounter.deathCount;
		if (currentLevel=="Level_2") death = DeathCounterLVL2.deathCount;
		if (currentLevel=="Level_3") death = DeathCounterLVL3.deathCount;
		if (currentLevel=="Level_4") death = DeathCounterLVL4.deathCount;
		if (currentLevel=="Level_5") death = DeathCounterLVL5.deathCount;
		if (currentLevel=="Level_6") death = DeathCounterLVL6.deathCount;
		if (currentLevel=="Level_7") death = DeathCounterLVL7.deathCount;
		if (currentLevel=="Level_8") death = DeathCounterLVL8.deathCount;
		if (currentLevel=="Level_9") death = DeathCounterLVL9.deathCount;
		if (currentLevel=="Level_10") death = DeathCounterLVL10.deathCount;
		if (currentLevel=="Level_11") death = DeathCounterLVL11.deathCount;
		if (currentLevel=="Level_12") death = DeathCounterLVL12.deathCount;
		if (currentLevel=="Level_13") death = DeathCounterLVL5.deathCount;
		if (currentLevel=="Level_14") death = DeathCounterLVL6.deathCount;
		if (currentLevel=="Level_15") death = DeathCounterLVL7.deathCount;
		if (currentLevel=="Level_16") death = DeathCounterLVL8.deathCount;
		if (currentLevel=="Level_17") death = DeathCounterLVL9.deathCount;
		if (currentLevel=="Level_18") death = DeathCounterLVL10.deathCount;
		if (currentLevel=="Level_19") death = DeathCounterLVL11.deathCount;
		if (currentLevel=="Level_20") death = DeathCounterLVL12.deathCount;
		if (currentLevel=="Level_21") death = DeathCounterLVL5.deathCount;
		if (currentLevel=="Level_22") death = DeathCounterLVL6.deathCount;
		if (currentLevel=="Level_23") death = DeathCounterLVL7.deathCount;
		if (currentLevel=="Level_24") death = DeathCounterLVL8.deathCount;
		
		
		// For any read value n from 0 to 32, all twelve counters are set to n + 1, whichever one
		// was read. For example, in Level_3 with DeathCounterLVL3.deathCount = 4, case 4 sets
		// every counter to 5. The object is destroyed after the counters are written.
		switch (death)
		{case 0:
		DeathCounter.deathCount=1;
		DeathCounterLVL2.deathCount=1;
		DeathCounterLVL3.deathCount=1;
		DeathCounterLVL4.deathCount=1;
		DeathCounterLVL5.deathCount=1;
		DeathCounterLVL6.deathCount=1;
		DeathCounterLVL7.deathCount=1;
		DeathCounterLVL8.deathCount=1;
		DeathCounterLVL9.deathCount=1;
		DeathCounterLVL10.deathCount=1;
		DeathCounterLVL11.deathCount=1;
		DeathCounterLVL12.deathCount=1;
		
		Destroy (gameObject);
		break;
		
		case 1:
		DeathCounter.deathCount=2;
		DeathCounterLVL2.deathCount=2;
		DeathCounterLVL3.deathCount=2;
		DeathCounterLVL4.deathCount=2;
		DeathCounterLVL5.deathCount=2;
		DeathCounterLVL6.deathCount=2;
		DeathCounterLVL7.deathCount=2;
		DeathCounterLVL8.deathCount=2;
		DeathCounterLVL9.deathCount=2;
		DeathCounterLVL10.deathCount=2;
		DeathCounterLVL11.deathCount=2;
		DeathCounterLVL12.deathCount=2;
		Destroy (gameObject);

		break;
		
		case 2:
		DeathCounter.deathCount=3;
		DeathCounterLVL2.deathCount=3;
		DeathCounterLVL3.deathCount=3;
		DeathCounterLVL4.deathCount=3;
		DeathCounterLVL5.deathCount=3;
		DeathCounterLVL6.deathCount=3;
		DeathCounterLVL7.deathCount=3;
		DeathCounterLVL8.deathCount=3;
		DeathCounterLVL9.deathCount=3;
		DeathCounterLVL10.deathCount=3;
		DeathCounterLVL11.deathCount=3;
		DeathCounterLVL12.deathCount=3;
		Destroy (gameObject);

		break;
		
		
		case 3:
		DeathCounter.deathCount=4;
		DeathCounterLVL2.deathCount=4;
		DeathCounterLVL3.deathCount=4;
		DeathCounterLVL4.deathCount=4;
		DeathCounterLVL5.deathCount=4;
		DeathCounterLVL6.deathCount=4;
		DeathCounterLVL7.deathCount=4;
		DeathCounterLVL8.deathCount=4;
		DeathCounterLVL9.deathCount=4;
		DeathCounterLVL10.deathCount=4;
		DeathCounterLVL11.deathCount=4;
		DeathCounterLVL12.deathCount=4;
		Destroy (gameObject);

		break;
		
		
		
		case 4:
		DeathCounter.deathCount=5;
		DeathCounterLVL2.deathCount=5;
		DeathCounterLVL3.deathCount=5;
		DeathCounterLVL4.deathCount=5;
		DeathCounterLVL5.deathCount=5;
		DeathCounterLVL6.deathCount=5;
		DeathCounterLVL7.deathCount=5;
		DeathCounterLVL8.deathCount=5;
		DeathCounterLVL9.deathCount=5;
		DeathCounterLVL10.deathCount=5;
		DeathCounterLVL11.deathCount=5;
		DeathCounterLVL12.deathCount=5;
		Destroy (gameObject);

		break;
		
		
		case 5:
		DeathCounter.deathCount=6;
		DeathCounterLVL2.deathCount=6;
		DeathCounterLVL3.deathCount=6;
		DeathCounterLVL4.deathCount=6;
		DeathCounterLVL5.deathCount=6;
		DeathCounterLVL6.deathCount=6;
		DeathCounterLVL7.deathCount=6;
		DeathCounterLVL8.deathCount=6;
		DeathCounterLVL9.deathCount=6;
		DeathCounterLVL10.deathCount=6;
		DeathCounterLVL11.deathCount=6;
		DeathCounterLVL12.deathCount=6;
		Destroy (gameObject);
		break;
		
		
		case 6:
		DeathCounter.deathCount=7;
		DeathCounterLVL2.deathCount=7;
		DeathCounterLVL3.deathCount=7;
		DeathCounterLVL4.deathCount=7;
		DeathCounterLVL5.deathCount=7;
		DeathCounterLVL6.deathCount=7;
		DeathCounterLVL7.deathCount=7;
		DeathCounterLVL8.deathCount=7;
		DeathCounterLVL9.deathCount=7;
		DeathCounterLVL10.deathCount=7;
		DeathCounterLVL11.deathCount=7;
		DeathCounterLVL12.deathCount=7;
		Destroy (gameObject);

		break;
		
		
		case 7:
		DeathCounter.deathCount=8;
		DeathCounterLVL2.deathCount=8;
		DeathCounterLVL3.deathCount=8;
		DeathCounterLVL4.deathCount=8;
		DeathCounterLVL5.deathCount=8;
		DeathCounterLVL6.deathCount=8;
		DeathCounterLVL7.deathCount=8;
		DeathCounterLVL8.deathCount=8;
		DeathCounterLVL9.deathCount=8;
		DeathCounterLVL10.deathCount=8;
		DeathCounterLVL11.deathCount=8;
		DeathCounterLVL12.deathCount=8;
		Destroy (gameObject);

		break;
		
		
		case 8:
		DeathCounter.deathCount=9;
		DeathCounterLVL2.deathCount=9;
		DeathCounterLVL3.deathCount=9;
		DeathCounterLVL4.deathCount=9;
		DeathCounterLVL5.deathCount=9;
		DeathCounterLVL6.deathCount=9;
		DeathCounterLVL7.deathCount=9;
		DeathCounterLVL8.deathCount=9;
		DeathCounterLVL9.deathCount=9;
		DeathCounterLVL10.deathCount=9;
		DeathCounterLVL11.deathCount=9;
		DeathCounterLVL12.deathCount=9;
		Destroy (gameObject);

		break;
		
		
		case 9:
		DeathCounter.deathCount=10;
		DeathCounterLVL2.deathCount=10;
		DeathCounterLVL3.deathCount=10;
		DeathCounterLVL4.deathCount=10;
		DeathCounterLVL5.deathCount=10;
		DeathCounterLVL6.deathCount=10;
		DeathCounterLVL7.deathCount=10;
		DeathCounterLVL8.deathCount=10;
		DeathCounterLVL9.deathCount=10;
		DeathCounterLVL10.deathCount=10;
		DeathCounterLVL11.deathCount=10;
		DeathCounterLVL12.deathCount=10;
		Destroy (gameObject);

		break;
		
		
		
		case 10:
		DeathCounter.deathCount=11;
		DeathCounterLVL2.deathCount=11;
		DeathCounterLVL3.deathCount=11;
		DeathCounterLVL4.deathCount=11;
		DeathCounterLVL5.deathCount=11;
		DeathCounterLVL6.deathCount=11;
		DeathCounterLVL7.deathCount=11;
		DeathCounterLVL8.deathCount=11;
		DeathCounterLVL9.deathCount=11;
		DeathCounterLVL10.deathCount=11;
		DeathCounterLVL11.deathCount=11;
		DeathCounterLVL12.deathCount=11;
		Destroy (gameObject);

		break;
		
		
		case 11:
		DeathCounter.deathCount=12;
		DeathCounterLVL2.deathCount=12;
		DeathCounterLVL3.deathCount=12;
		DeathCounterLVL4.deathCount=12;
		DeathCounterLVL5.deathCount=12;
		DeathCounterLVL6.deathCount=12;
		DeathCounterLVL7.deathCount=12;
		DeathCounterLVL8.deathCount=12;
		DeathCounterLVL9.deathCount=12;
		DeathCounterLVL10.deathCount=12;
		DeathCounterLVL11.deathCount=12;
		DeathCounterLVL12.deathCount=12;
		Destroy (gameObject);

		break;
		
		
		case 12:
		DeathCounter.deathCount=13;
		DeathCounterLVL2.deathCount=13;
		DeathCounterLVL3.deathCount=13;
		DeathCounterLVL4.deathCount=13;
		DeathCounterLVL5.deathCount=13;
		DeathCounterLVL6.deathCount=13;
		DeathCounterLVL7.deathCount=13;
		DeathCounterLVL8.deathCount=13;
		DeathCounterLVL9.deathCount=13;
		DeathCounterLVL10.deathCount=13;
		DeathCounterLVL11.deathCount=13;
		DeathCounterLVL12.deathCount=13;
		Destroy (gameObject);

		break;
		
		
		case 13:
		DeathCounter.deathCount=14;
		DeathCounterLVL2.deathCount=14;
		DeathCounterLVL3.deathCount=14;
		DeathCounterLVL4.deathCount=14;
		DeathCounterLVL5.deathCount=14;
		DeathCounterLVL6.deathCount=14;
		DeathCounterLVL7.deathCount=14;
		DeathCounterLVL8.deathCount=14;
		DeathCounterLVL9.deathCount=14;
		DeathCounterLVL10.deathCount=14;
		DeathCounterLVL11.deathCount=14;
		DeathCounterLVL12.deathCount=14;
		Destroy (gameObject);

		break;
		
		
		
		case 14:
		DeathCounter.deathCount=15;
		DeathCounterLVL2.deathCount=15;
		DeathCounterLVL3.deathCount=15;
		DeathCounterLVL4.deathCount=15;
		DeathCounterLVL5.deathCount=15;
		DeathCounterLVL6.deathCount=15;
		DeathCounterLVL7.deathCount=15;
		DeathCounterLVL8.deathCount=15;
		DeathCounterLVL9.deathCount=15;
		DeathCounterLVL10.deathCount=15;
		DeathCounterLVL11.deathCount=15;
		DeathCounterLVL12.deathCount=15;
		Destroy (gameObject);

		break;
		
		
		case 15:
		DeathCounter.deathCount=16;
		DeathCounterLVL2.deathCount=16;
		DeathCounterLVL3.deathCount=16;
		DeathCounterLVL4.deathCount=16;
		DeathCounterLVL5.deathCount=16;
		DeathCounterLVL6.deathCount=16;
		DeathCounterLVL7.deathCount=16;
		DeathCounterLVL8.deathCount=16;
		DeathCounterLVL9.deathCount=16;
		DeathCounterLVL10.deathCount=16;
		DeathCounterLVL11.deathCount=16;
		DeathCounterLVL12.deathCount=16;
		Destroy (gameObject);

		break;
		
		
		case 16:
		DeathCounter.deathCount=17;
		DeathCounterLVL2.deathCount=17;
		DeathCounterLVL3.deathCount=17;
		DeathCounterLVL4.deathCount=17;
		DeathCounterLVL5.deathCount=17;
		DeathCounterLVL6.deathCount=17;
		DeathCounterLVL7.deathCount=17;
		DeathCounterLVL8.deathCount=17;
		DeathCounterLVL9.deathCount=17;
		DeathCounterLVL10.deathCount=17;
		DeathCounterLVL11.deathCount=17;
		DeathCounterLVL12.deathCount=17;
		Destroy (gameObject);

		break;
		
		
		case 17:
		DeathCounter.deathCount=18;
		DeathCounterLVL2.deathCount=18;
		DeathCounterLVL3.deathCount=18;
		DeathCounterLVL4.deathCount=18;
		DeathCounterLVL5.deathCount=18;
		DeathCounterLVL6.deathCount=18;
		DeathCounterLVL7.deathCount=18;
		DeathCounterLVL8.deathCount=18;
		DeathCounterLVL9.deathCount=18;
		DeathCounterLVL10.deathCount=18;
		DeathCounterLVL11.deathCount=18;
		DeathCounterLVL12.deathCount=18;
		Destroy (gameObject);

		break;
		
		
		case 18:
		DeathCounter.deathCount=19;
		DeathCounterLVL2.deathCount=19;
		DeathCounterLVL3.deathCount=19;
		DeathCounterLVL4.deathCount=19;
		DeathCounterLVL5.deathCount=19;
		DeathCounterLVL6.deathCount=19;
		DeathCounterLVL7.deathCount=19;
		DeathCounterLVL8.deathCount=19;
		DeathCounterLVL9.deathCount=19;
		DeathCounterLVL10.deathCount=19;
		DeathCounterLVL11.deathCount=19;
		DeathCounterLVL12.deathCount=19;
		Destroy (gameObject);

		break;
		
		
		case 19:
		DeathCounter.deathCount=20;
		DeathCounterLVL2.deathCount=20;
		DeathCounterLVL3.deathCount=20;
		DeathCounterLVL4.deathCount=20;
		DeathCounterLVL5.deathCount=20;
		DeathCounterLVL6.deathCount=20;
		DeathCounterLVL7.deathCount=20;
		DeathCounterLVL8.deathCount=20;
		DeathCounterLVL9.deathCount=20;
		DeathCounterLVL10.deathCount=20;
		DeathCounterLVL11.deathCount=20;
		DeathCounterLVL12.deathCount=20;
		Destroy (gameObject);

		break;
		
		
		case 20:
		DeathCounter.deathCount=21;
		DeathCounterLVL2.deathCount=21;
		DeathCounterLVL3.deathCount=21;
		DeathCounterLVL4.deathCount=21;
		DeathCounterLVL5.deathCount=21;
		DeathCounterLVL6.deathCount=21;
		DeathCounterLVL7.deathCount=21;
		DeathCounterLVL8.deathCount=21;
		DeathCounterLVL9.deathCount=21;
		DeathCounterLVL10.deathCount=21;
		DeathCounterLVL11.deathCount=21;
		DeathCounterLVL12.deathCount=21;
		Destroy (gameObject);

		break;
		
		
		case 21:
		DeathCounter.deathCount=22;
		DeathCounterLVL2.deathCount=22;
		DeathCounterLVL3.deathCount=22;
		DeathCounterLVL4.deathCount=22;
		DeathCounterLVL5.deathCount=22;
		DeathCounterLVL6.deathCount=22;
		DeathCounterLVL7.deathCount=22;
		DeathCounterLVL8.deathCount=22;
		DeathCounterLVL9.deathCount=22;
		DeathCounterLVL10.deathCount=22;
		DeathCounterLVL11.deathCount=22;
		DeathCounterLVL12.deathCount=22;
		Destroy (gameObject);

		break;
		
		
		case 22:
		DeathCounter.deathCount=23;
		DeathCounterLVL2.deathCount=23;
		DeathCounterLVL3.deathCount=23;
		DeathCounterLVL4.deathCount=23;
		DeathCounterLVL5.deathCount=23;
		DeathCounterLVL6.deathCount=23;
		DeathCounterLVL7.deathCount=23;
		DeathCounterLVL8.deathCount=23;
		DeathCounterLVL9.deathCount=23;
		DeathCounterLVL10.deathCount=23;
		DeathCounterLVL11.deathCount=23;
		DeathCounterLVL12.deathCount=23;
		Destroy (gameObject);

		break;
		
		
		case 23:
		DeathCounter.deathCount=24;
		DeathCounterLVL2.deathCount=24;
		DeathCounterLVL3.deathCount=24;
		DeathCounterLVL4.deathCount=24;
		DeathCounterLVL5.deathCount=24;
		DeathCounterLVL6.deathCount=24;
		DeathCounterLVL7.deathCount=24;
		DeathCounterLVL8.deathCount=24;
		DeathCounterLVL9.deathCount=24;
		DeathCounterLVL10.deathCount=24;
		DeathCounterLVL11.deathCount=24;
		DeathCounterLVL12.deathCount=24;
		Destroy (gameObject);

		break;
		
		
		case 24:
		DeathCounter.deathCount=25;
		DeathCounterLVL2.deathCount=25;
		DeathCounterLVL3.deathCount=25;
		DeathCounterLVL4.deathCount=25;
		DeathCounterLVL5.deathCount=25;
		DeathCounterLVL6.deathCount=25;
		DeathCounterLVL7.deathCount=25;
		DeathCounterLVL8.deathCount=25;
		DeathCounterLVL9.deathCount=25;
		DeathCounterLVL10.deathCount=25;
		DeathCounterLVL11.deathCount=25;
		DeathCounterLVL12.deathCount=25;
		Destroy (gameObject);

		break;
		
		
		case 25:
		DeathCounter.deathCount=26;
		DeathCounterLVL2.deathCount=26;
		DeathCounterLVL3.deathCount=26;
		DeathCounterLVL4.deathCount=26;
		DeathCounterLVL5.deathCount=26;
		DeathCounterLVL6.deathCount=26;
		DeathCounterLVL7.deathCount=26;
		DeathCounterLVL8.deathCount=26;
		DeathCounterLVL9.deathCount=26;
		DeathCounterLVL10.deathCount=26;
		DeathCounterLVL11.deathCount=26;
		DeathCounterLVL12.deathCount=26;
		Destroy (gameObject);

		break;
		
		
		case 26:
		DeathCounter.deathCount=27;
		DeathCounterLVL2.deathCount=27;
		DeathCounterLVL3.deathCount=27;
		DeathCounterLVL4.deathCount=27;
		DeathCounterLVL5.deathCount=27;
		DeathCounterLVL6.deathCount=27;
		DeathCounterLVL7.deathCount=27;
		DeathCounterLVL8.deathCount=27;
		DeathCounterLVL9.deathCount=27;
		DeathCounterLVL10.deathCount=27;
		DeathCounterLVL11.deathCount=27;
		DeathCounterLVL12.deathCount=27;
		Destroy (gameObject);

		break;
		
		
		case 27:
		DeathCounter.deathCount=28;
		DeathCounterLVL2.deathCount=28;
		DeathCounterLVL3.deathCount=28;
		DeathCounterLVL4.deathCount=28;
		DeathCounterLVL5.deathCount=28;
		DeathCounterLVL6.deathCount=28;
		DeathCounterLVL7.deathCount=28;
		DeathCounterLVL8.deathCount=28;
		DeathCounterLVL9.deathCount=28;
		DeathCounterLVL10.deathCount=28;
		DeathCounterLVL11.deathCount=28;
		DeathCounterLVL12.deathCount=28;
		Destroy (gameObject);

		break;
		
		
		case 28:
		DeathCounter.deathCount=29;
		DeathCounterLVL2.deathCount=29;
		DeathCounterLVL3.deathCount=29;
		DeathCounterLVL4.deathCount=29;
		DeathCounterLVL5.deathCount=29;
		DeathCounterLVL6.deathCount=29;
		DeathCounterLVL7.deathCount=29;
		DeathCounterLVL8.deathCount=29;
		DeathCounterLVL9.deathCount=29;
		DeathCounterLVL10.deathCount=29;
		DeathCounterLVL11.deathCount=29;
		DeathCounterLVL12.deathCount=29;
		Destroy (gameObject);

		break;
		
		
		case 29:
		DeathCounter.deathCount=30;
		DeathCounterLVL2.deathCount=30;
		DeathCounterLVL3.deathCount=30;
		DeathCounterLVL4.deathCount=30;
		DeathCounterLVL5.deathCount=30;
		DeathCounterLVL6.deathCount=30;
		DeathCounterLVL7.deathCount=30;
		DeathCounterLVL8.deathCount=30;
		DeathCounterLVL9.deathCount=30;
		DeathCounterLVL10.deathCount=30;
		DeathCounterLVL11.deathCount=30;
		DeathCounterLVL12.deathCount=30;
		Destroy (gameObject);

		break;
		
		
		case 30:
		DeathCounter.deathCount=31;
		DeathCounterLVL2.deathCount=31;
		DeathCounterLVL3.deathCount=31;
		DeathCounterLVL4.deathCount=31;
		DeathCounterLVL5.deathCount=31;
		DeathCounterLVL6.deathCount=31;
		DeathCounterLVL7.deathCount=31;
		DeathCounterLVL8.deathCount=31;
		DeathCounterLVL9.deathCount=31;
		DeathCounterLVL10.deathCount=31;
		DeathCounterLVL11.deathCount=31;
		DeathCounterLVL12.deathCount=31;
		Destroy (gameObject);

		break;
		
		
		case 31:
		DeathCounter.deathCount=32;
		DeathCounterLVL2.deathCount=32;
		DeathCounterLVL3.deathCount=32;
		DeathCounterLVL4.deathCount=32;
		DeathCounterLVL5.deathCount=32;
		DeathCounterLVL6.deathCount=32;
		DeathCounterLVL7.deathCount=32;
		DeathCounterLVL8.deathCount=32;
		DeathCounterLVL9.deathCount=32;
		DeathCounterLVL10.deathCount=32;
		DeathCounterLVL11.deathCount=32;
		DeathCounterLVL12.deathCount=32;
		Destroy (gameObject);

		break;
		
		
		case 32:
		DeathCounter.deathCount=33;
		DeathCounterLVL2.deathCount=33;
		DeathCounterLVL3.deathCount=33;
		DeathCounterLVL4.deathCount=33;
		DeathCounterLVL5.deathCount=33;
		DeathCounterLVL6.deathCount=33;
		DeathCounterLVL7.deathCount=33;
		DeathCounterLVL8.deathCount=33;
		DeathCounterLVL9.deathCount=33;
		DeathCounterLVL10.deathCount=33;
		DeathCounterLVL11.deathCount=33;
		DeathCounterLVL12.deathCount=33;
		Destroy (gameObject);

		break;
		
		
		// This case is reached only when the counter is negative or 33 and above. Nothing is
		// incremented, but the object is still removed.
		default:
		print ("Incorrect intelligence level.");
		Destroy (gameObject);
		break;
		}
	}
	//health için

				if (enerjidusur)
			{
				// Each enemy has its own flag, so setting it damages only this enemy. It is
				// cleared right away so one set costs exactly 1 health. Even on a dying frame,
				// this runs after the death branch.
				enemyHealth--;
				enerjidusur=false;
			}
}
	
	/// <summary>
	/// Unity calls this on a physical collision, which needs a collider and a Rigidbody on one of
	/// the bodies. Only objects tagged Bullet deal damage.
	/// </summary>
	void OnCollisionEnter(Collision collision)
  {        	
	    if (collision.gameObject.tag == "Bullet")
	{
				// The stored character choice sets the damage per bullet: 4 deals 3, 5 deals 2,
				// and 1, 2 or 3 deal 1. Any other value, including the default 0 for a missing
				// key, deals nothing. For example, from 10 health with choice 4, four hits leave
				// −2.
				var pref = PlayerPrefs.GetInt("karaktersecim");
				
					if (pref==4)
					{
						enemyHealth -= 3;
					}
				
					if (pref==5)
					{
						enemyHealth -= 2;
					}
					
				
					if (pref==1)
					{
						enemyHealth -= 1;
					}
					
					if (pref==2)
					{
						enemyHealth -= 1;
					}
					
					if (pref==3)
					{
						enemyHealth -= 1;
					}
		}
  }
	/// <summary>
	/// Calls of Destroy with a GameObject argument resolve to the inherited Object.Destroy, not to
	/// this parameterless method. It only sets movetarget.sescalma.
	/// </summary>
	void Destroy()
	{
		movetarget.sescalma=true;
	}
	/// <summary>
	/// Reads and advances only the first DeathCounter. Values 0 to 19 become n + 1 and destroy the
	/// object. Any other value prints a message and, unlike the default in Update, leaves the
	/// object in place.
	/// </summary>
	void AdamSay()
	   {
	       var death = DeathCounter.deathCount;
	     switch (death)
		{
		case 0:
		DeathCounter.deathCount=1;
		Destroy (gameObject);

		break;
		
		
		case 1:
		DeathCounter.deathCount=2;
		Destroy (gameObject);

		break;
		
		
		case 2:
		DeathCounter.deathCount=3;
		Destroy (gameObject);

		break;
		
		
		case 3:
		DeathCounter.deathCount=4;
		Destroy (gameObject);

		break;
		
		
		case 4:
		DeathCounter.deathCount=5;
		Destroy (gameObject);

		break;
		
		
		case 5:
		DeathCounter.deathCount=6;
		Destroy (gameObject);

		break;
		
		
		case 6:
		DeathCounter.deathCount=7;
		Destroy (gameObject);

		break;
		
		
		case 7:
		DeathCounter.deathCount=8;
		Destroy (gameObject);

		break;
		
		
		case 8:
		DeathCounter.deathCount=9;
		Destroy (gameObject);

		break;
		
		
		case 9:
		DeathCounter.deathCount=10;
		Destroy (gameObject);

		break;
		
		
		case 10:
		DeathCounter.deathCount=11;
		Destroy (gameObject);

		break;
		
		
		case 11:
		DeathCounter.deathCount=12;
		Destroy (gameObject);

		break;
		
		
		case 12:
		DeathCounter.deathCount=13;
		Destroy (gameObject);

		break;
		
		
		case 13:
		DeathCounter.deathCount=14;
		Destroy (gameObject);

		break;
		
		
		case 14:
		DeathCounter.deathCount=15;
		Destroy (gameObject);

		break;
		
		
		case 15:
		DeathCounter.deathCount=16;
		Destroy (gameObject);
		break;
		
		
		case 16:
		DeathCounter.deathCount=17;
		Destroy (gameObject);

		break;
		
		
		case 17:
		DeathCounter.deathCount=18;
		Destroy (gameObject);
		break;
		
		
		case 18:
		DeathCounter.deathCount=19;
		Destroy (gameObject);

		break;
		
		
		case 19:
		DeathCounter.deathCount=20;
		Destroy (gameObject);

		break;
		
		
		default:
		print ("Incorrect intelligence level.");
		break;
		}
	   }
		void Hazirla()
		{
			// Sets the ates flag to true. This method does nothing else.
			ates=true;
			
		}
	void YeniUret()
           {
           // Each projectile spawns unrotated whatever the enemy's facing. The "as" cast needs the
           // bullet prefab field to be assigned a Rigidbody.
           var newBullet = Instantiate(bullet, atesyeri.transform.position, Quaternion.identity) as Rigidbody;
           // The velocity is the unit vector from the spawn point to the player, times
           // speedBullet. An offset of (3,0,4) has length 5 and normalises to (0.6,0,0.8). At
           // speed 20 that gives (12,0,16). If the player stands exactly on the spawn point,
           // normalized returns zero and the projectile does not move.
           newBullet.velocity = (player.transform.position-atesyeri.transform.position).normalized * speedBullet;
           }
	
}
