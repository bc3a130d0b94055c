/*
 * While pressed, casts a ray from the mouse position each frame and leaves bubbles on the
 * colliders named TouchBody or TouchHead. Each bubble is parented to the matching transform so it
 * follows that part. New bubbles are placed more than 0.1 units apart, only the newest 25 are
 * kept, and each one calls AddCleanliness3 on the MoodManager found in Awake.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class bubblesCreateRayCast : MonoBehaviour
{
    private const int MAX_BUBBLES = 25;

    private MoodManager _moodmanager;
    public bool GisPressed = false;
    GameObject bubblePref;
    public GameObject TransformForBubble;
    public GameObject TransformForBubbleHead;
    /// <summary>
    /// The oldest bubble is at the front; the queue exists only to limit how many bubbles there
    /// are.
    /// </summary>
    Queue<GameObject> bubbles = new Queue<GameObject>(MAX_BUBBLES);

    /// <summary>
    /// Starts at the world origin, so a first hit within 0.1 of the origin spawns nothing.
    /// </summary>
    Vector3 lastBubblePosition = Vector3.zero;

    // Use this for initialization
    void Awake()
    {
        bubblePref = Resources.Load("bubblePrefab") as GameObject;
        _moodmanager = FindObjectOfType<MoodManager>();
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

    void Update()
    {
        if (GisPressed == true)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            // Hits farther than 10 units along the ray are ignored.
            if (Physics.Raycast(ray, out hit, 10f))
            {
                if (hit.collider.name == "TouchBody")
                {
                    // Holding the pointer still makes no bubbles; it has to move more than 0.1
                    // units from the last spawn, and that last spawn is shared between body and
                    // head.
                    if (Vector3.Distance(hit.point, lastBubblePosition) > 0.1f)
                    {
                        GameObject bubbleS = (GameObject)Instantiate(bubblePref, hit.point, Quaternion.identity);
                        bubbleS.transform.parent = TransformForBubble.transform;
                        lastBubblePosition = hit.point;
                        bubbles.Enqueue(bubbleS);
                        // With 25 bubbles queued, the 26th spawn raises the count to 26, so the
                        // oldest is destroyed and 25 remain.
                        if (bubbles.Count > MAX_BUBBLES)
                        {
                            Destroy(bubbles.Dequeue());
                        }
                        _moodmanager.AddCleanliness3();
                    }
                }
                else if (hit.collider.name == "TouchHead")
                {
                    if (Vector3.Distance(hit.point, lastBubblePosition) > 0.1f)
                    {
                        GameObject bubbleS = (GameObject)Instantiate(bubblePref, hit.point, Quaternion.identity);
                        bubbleS.transform.parent = TransformForBubbleHead.transform;
                        lastBubblePosition = hit.point;
                        bubbles.Enqueue(bubbleS);
                        if (bubbles.Count > MAX_BUBBLES)
                        {
                            Destroy(bubbles.Dequeue());
                        }
                        _moodmanager.AddCleanliness3();
                    }
                }
            }
        }
    }
}
