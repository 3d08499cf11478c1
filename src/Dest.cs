using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Removes this object 0.5 s after its first collision.
/// </summary>
public class Dest : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnCollisionEnter(Collision collision)
    {
        // Each collision schedules another call; Destroy cancels pending Invokes once the object
        // is gone.
        Invoke("Destr", 0.5f);

    }
    void Destr()
    {
        Destroy(gameObject);
    }
}
