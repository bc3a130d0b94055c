/*
 * Destroys objects tagged bubble_delete that enter its trigger, and destroys itself when it
 * touches a FloorCollider.
 */
using UnityEngine;

public class bubblesRemove : MonoBehaviour {

    // Use this for initialization
	void Awake () {

	}

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "bubble_delete")
        {
            Destroy(other.gameObject);
        }

        if (other.tag == "FloorCollider") {
            Destroy(gameObject);
        }
    }
}
