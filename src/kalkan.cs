using UnityEngine;

public class kalkan : MonoBehaviour
{
    public ParticleSystem guard;
    public AudioClip guardsound;
    static kalkan sonkalkan;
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
            // GuardDur runs 15 seconds after the last pickup: this one's earlier timer is dropped,
            // and another pickup's timer no longer clears the flag.
            sonkalkan = this;
            CancelInvoke("GuardDur");
            Invoke("GuardDur", 15f);
            this.audio.PlayOneShot(guardsound, 0.7f);
        }
    }
    void GuardDur()
    {
        if (sonkalkan == this) health.guardaktif = false;
        guard.enableEmission = false;
        guard.Stop();
    }
}
