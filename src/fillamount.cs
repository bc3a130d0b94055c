/*
 * Sets this object's UISprite fill to half on start and adds 10 to the MoodManager's Energy when
 * clicked.
 */
using UnityEngine;

public class fillamount : MonoBehaviour
{


    public UISprite uifilledspr;
    private MoodManager moodManager;

	// Use this for initialization
	void Start ()
    {
        moodManager = FindObjectOfType<MoodManager>();
        // Replaces any uifilledspr assigned in the Inspector with this object's own UISprite.
        uifilledspr = GetComponent<UISprite>();

        uifilledspr.fillAmount = 0.5f;
    }

   

    public void onClickEnergy()
    {
        moodManager.Energy += 10f;
        Debug.Log("Energy Click");
    }
}
