using UnityEngine;

public class rotate02 : MonoBehaviour {

	void OnMouseDown() {
        // Opposite direction to rotate01; release sets 0 so both sites stop together.
        zombiesite.rotate = -1;
        playersite.rotate = -1;
		guiTexture.color = new Color(1, 1, 1, 0.5F);
    }
    
    void OnMouseUp() {
        zombiesite.rotate = 0;
        playersite.rotate = 0;
        guiTexture.color = new Color(0.71F, 0.71F, 0.71F, 0.5F);
    }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
