/*
 * While the object is pressed, spawns one copy of the dropsPrefab resource every frame and plays
 * its AudioSource. Both stop on release.
 */
using UnityEngine;

public class WaterDropCreate : MonoBehaviour {
    public bool WisPressed = false;
    GameObject rainPref;

	
	// Use this for initialization
	void Awake () {

        rainPref = Resources.Load("dropsPrefab") as GameObject;
        
	}

    void OnPress(bool isPressed) {
        
        if (isPressed){
            WisPressed = true;
            audio.Play();
        }
        else if (!isPressed) {
            WisPressed = false;
            audio.Stop();
        }
    }

	
	
	// Update is called once per frame
	void Update () {

        if (WisPressed == true) {
            createRain();
            Debug.Log("button Pressed");
        }


	
	}

    void createRain() {
        // The x position lands between 0.28 and 0.12 to the left of this object, y is 0.1 below
        // it, and z is fixed at 3.
        Instantiate(rainPref, new Vector3(transform.position.x - 0.2f + UnityEngine.Random.Range(-0.08f, 0.08f), transform.position.y - 0.1f, 3), Quaternion.identity);
        
    }
}
