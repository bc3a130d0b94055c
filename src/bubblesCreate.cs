/*
 * While pressed, entering a trigger tagged bubble_CreatePos spawns a bubble there and parents it
 * to that trigger. The trigger is then retagged, so each spot gets only one bubble.
 */
using UnityEngine;

public class bubblesCreate : MonoBehaviour {
    public bool GisPressed = false;
    GameObject bubblePref;

    // Use this for initialization
    void Awake()
    {

        bubblePref = Resources.Load("bubblePrefab") as GameObject;

    }

    void OnPress(bool isPressed)
    {

        if (isPressed)
        {
            GisPressed = true;

        }
        else if (!isPressed)
        {
            GisPressed = false;
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (GisPressed == true && other.tag == "bubble_CreatePos")
        {
            GameObject bubbleS = (GameObject)Instantiate(bubblePref, other.transform.position, Quaternion.identity);
            bubbleS.transform.parent = other.transform;
            float scaleFactor = bubbleS.transform.localScale.x;
            // Makes the scale uniform using its x component: a localScale of (0.5, 0.25, 1)
            // becomes (0.5, 0.5, 0.5).
            bubbleS.transform.localScale = Vector3.one * scaleFactor;
            other.tag = "bubble_DeletePos";
        }
        
    
    }

}
