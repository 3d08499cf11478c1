using UnityEngine;

public class kalkan : MonoBehaviour
{
    public ParticleSystem guard;
    public AudioClip guardsound;
    void Start()
    {
        guard.enableEmission = false;
        // Every kalkan instance clears the shared guard flag on start, so one spawned later
        // switches off a shield that is already active.
        health.guardaktif = false;
    }

    void Update()
    {
        
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            guard.enableEmission = true;
            guard.Play();
            health.guardaktif = true;
            // GuardDur runs 15 seconds later; a second pickup within that window schedules another
            // call, so the first timer can end the shield early.
            Invoke("GuardDur", 15f);
            this.audio.PlayOneShot(guardsound, 0.7f);
        }
    }
    void GuardDur()
    {
        health.guardaktif = false;
        guard.enableEmission = false;
        guard.Stop();
    }
}
