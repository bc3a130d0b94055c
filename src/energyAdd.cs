/*
 * Adds 10 to the scene MoodManager's Energy when clicked; Awake must find that MoodManager first.
 */
using UnityEngine;

public class energyAdd : MonoBehaviour
{
    private MoodManager moodManager;

    void Awake()
    {
        moodManager = FindObjectOfType<MoodManager>();
    }

    public void onClickEnergyAdd()
    {
        moodManager.Energy += 10f;
        Debug.Log("Energy Click");
    }
}
