using UnityEngine;

public class testdel2 : MonoBehaviour
{

    // Use this for initialization
    void Start ()
    {

    }

    /// <summary>
    /// Fired by NGUI's OnClick message; it looks up MoodManager on every click and adds 20 energy.
    /// </summary>
    void OnClick()
    {
        MoodManager moodManager = FindObjectOfType<MoodManager>();

        moodManager.Energy += 20f;
    }
    

    // Update is called once per frame
    void Update ()
    {

    }
}
