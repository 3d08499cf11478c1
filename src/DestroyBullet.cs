/*
 * Destroys this object half a second after a trigger contact with any object tagged Finish.
 */
using UnityEngine;

public class DestroyBullet : MonoBehaviour {
	void Start () 
	{
		
	}

	void Update()
	{

	}
	
	void OnTriggerEnter (Collider collision)
	{
		if (collision.gameObject.tag == "Finish") 
		{
			Invoke("Destr", 0.5f);
		}
		
	}
	
	void Destr()
	{
		Destroy (gameObject);
	}
}
