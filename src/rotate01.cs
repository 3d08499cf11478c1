using UnityEngine;

public class rotate01 : MonoBehaviour {

	void OnMouseDown() {
        // Both sites spin together while held: 1 here, -1 in rotate02, 0 stops them.
        zombiesite.rotate = 1;
        playersite.rotate = 1;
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
