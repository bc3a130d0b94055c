/*
 * Drives a character's Animator: public methods cross-fade to named animation states, many of them
 * skipped while sleepBool is set, and forward hunger and happiness boosts to the scene's
 * MoodManager. Awake finds the MoodManager and Start reads the Animator, so both must have run
 * before any public method here is called. Start restores a sleeping pose when the SleepTime
 * preference equals 1. Update counts idle time, resetting it on any key, and after ten seconds
 * without input picks an idle action from the MoodManager's Energy and Hunger values.
 */
using UnityEngine;

public class cntrl : MonoBehaviour
{
	private MoodManager moodManager;
	
	public bool sleepBool;
	
	public GameObject audGO;    
    private GameObject food1;
    private GameObject food2;
    private GameObject food3;
    private GameObject food4;
    private GameObject food5;
    private GameObject miskaGO;

    public ParticleSystem particleA;

    private Animator anim;

    private float timePassed;
    /// <summary>
    /// Seconds without input before Update calls PlayRandomAnimation; the timer restarts after each
    /// call, so the idle action repeats about every ten idle seconds.
    /// </summary>
    private float timeTillSleepMode = 10f;

    void Awake()
    {
        // If no MoodManager exists in the scene this stays null, and every forwarding method and
        // PlayRandomAnimation below would throw.
        moodManager = FindObjectOfType<MoodManager>();
    }

    void Start()
    {
        Debug.Log("Last Scene = " + PlayerPrefs.GetInt("LastScene"));

    
        anim = GetComponent<Animator>();

        
        // Within this class sleepBool is set only here; the Sleep method plays the animation
        // without setting it.
        if (PlayerPrefs.GetInt("SleepTime") == 1)
        {
            sleepBool = true;
            // Normalized time 1 jumps to the end of the Sleep state on layer 0 rather than playing
            // it from the start, so the character appears already asleep.
            anim.Play("Sleep", 0, 1f);
        }

    }

    /// <summary>
    /// Each wrapper forwards to the MoodManager method of matching name and adds nothing of its
    /// own.
    /// </summary>
    public void moodmanagerAddHunger3()
	{
		moodManager.AddHunger3();
	}
    public void moodmanagerAddHunger5()
	{
		moodManager.AddHunger5();
	}
    public void moodmanagerAddHunger10()
	{
		moodManager.AddHunger10();
	}
    public void moodmanagerAddHunger30()
	{
		moodManager.AddHunger30();
	}
    public void moodmanagerAddHunger100()
    {
        moodManager.AddHunger100();
    }

    public void moodmanagerAddHappy3()
	{
		moodManager.AddHappy3();
	}
    public void moodmanagerAddHappy5()
	{
		moodManager.AddHappy5();
	}
    public void moodmanagerAddHappy10()
	{
		moodManager.AddHappy10();
	}
    public void moodmanagerAddHappy20()
    {
        moodManager.AddHappy20();
    }
    public void moodmanagerAddHappy30()
	{
		moodManager.AddHappy30();
	}
    public void moodmanagerAddHappy100()
    {
        moodManager.AddHappy100();
}

    public void BoolWalk()
    {
        anim.CrossFade("walk", 0.1f);
    }

    public void BoolWalk2()
    {
        // Random.Range with int arguments excludes the maximum, so the index is 0 to 4; for
        // example rnd 2 gives 0.5. The blend value is set before the cross-fade so Iddle starts
        // with it.
        float[] floats = { 0f, 0.25f, 0.5f, 0.75f, 1f };
        int rnd = Random.Range(0, floats.Length);
        float value = floats[rnd];

        anim.SetFloat("blendIddle", value);

        anim.CrossFade("Iddle", 0.1f);
    }

    public void PlayRandomAnimation()
    {
        
        // While asleep none of the idle actions play.
        if (!sleepBool)
        {
            // Both stats at 2 or less is tested first because either single-stat branch below
            // would otherwise catch it; Random.Range(0, 2) gives 0 or 1, a coin flip between
            // Zevaet and sending OnClick to audGO.
            if (moodManager.Energy <= 2 && moodManager.Hunger <= 2)
            {
                int RND3 = Random.Range(0, 2);
                if (RND3 == 1)
                {
                    Zevaet();
                }
                else
                {
                    audGO.SendMessage("OnClick");
                }

            }
            else if (moodManager.Energy <= 2)
            {
                Zevaet();
            }
            else if (moodManager.Hunger <= 2)
            {
                audGO.SendMessage("OnClick");
            }
            else if (!sleepBool)
            {
                // With both stats above 2, one of three states is chosen with equal chance.
                string[] myStrings = { "beat", "Itching", "headrotate" };

                int rndmIndx = Random.Range(0, myStrings.Length);
                string myString = myStrings[rndmIndx];
                anim.CrossFade(myString, 0.1f);
            }
        }
    }

    public void Eat()
    {
        anim.CrossFade("Eat", 0.02f);
    }

    public void EatPills()
    {
        anim.CrossFade("EatPills", 0.02f);
    }

    public void DontWantEat()
    {
        anim.CrossFade("DontWantEat", 0.08f);
    }

    /// <summary>
    /// Ignored while sleepBool is set, like the other methods that test it; the ungated ones such
    /// as BodyTouchBack, Beat, Talk, Sit and Sleep play even while asleep.
    /// </summary>
    public void UhoPrav()
    {
        if (!sleepBool)
        {
            anim.CrossFade("uhoprav", 0.1f);
        }
    }

    public void UhoLev()
    {
        if (!sleepBool)
        {
            anim.CrossFade("uholev", 0.1f);
        }
    }


    public void HeadRotate()
    {
        if (!sleepBool)
        {
            anim.CrossFade("headrotate", 0.1f);
        }
        
    }

    public void HeadTouch()
    {
        if (!sleepBool)
        {
            anim.CrossFade("headtouch", 0.1f);
        }


            
    }

    public void BodyTouch()
    {
        if (!sleepBool)
        {
            anim.CrossFade("bodytouch", 0.1f);
        }
        
    }

    public void BodyTouchBack()
    {
        anim.CrossFade("bodytouchBack", 0.1f);
    }

    public void LookingCat()
    {
        anim.CrossFade("LookingCat", 0.1f);
    }

    public void Beat()
    {
        anim.CrossFade("beat", 0.1f);
    }

    public void ScreenLeaking()
    {
        anim.CrossFade("GotoScreen", 0.1f);
    }

    public void Sneeze()
    {
        if (!sleepBool)
        {
            anim.CrossFade("Sneeze", 0.1f);
        }

    }

    public void LeftFootUp()
    {
        if (!sleepBool)
        {
            anim.CrossFade("LeftFoot", 0.1f);
        }

    }

    public void RightFootUp()
    {
        if (!sleepBool)
        {
            anim.CrossFade("RightFoot", 0.1f);
            
        }
    }

    public void FullDown()
    {
        if (!sleepBool)
        {
            anim.CrossFade("FullDown", 0.1f);
        }

    }

    public void Up()
    {
        if (!sleepBool)
        {
            anim.CrossFade("up", 0.1f);
        }
         
    }

    
    public void Talk()
    {
        anim.CrossFade("talk", 0.1f);
    }


    public void SwipeLeft()
    {
        anim.CrossFade("SwipeLeft", 0.1f);
    }

    public void SwipeRight()
    {
        anim.CrossFade("SwipeRight", 0.1f);
    }

    public void Hear()
    {
        anim.CrossFade("rec", 0.1f);
    }


    public void Sit()
    {
        anim.CrossFade("sit", 0.03f);
    }

    public void Zevaet()
    {
        if (!sleepBool)
        {
            anim.CrossFade("zevaet", 0.1f);
            
        }
        
    }

    public void Sleep()
    {
        anim.CrossFade("Sleep", 0.1f);
    }

    /// <summary>
    /// Random.Range(0, 3) yields 0, 1 or 2 and two of those call Beat, so Beat plays about two
    /// times in three and Sneeze one in three; Sneeze then does nothing while asleep.
    /// </summary>
    public void RandomNosAnimation()
    {

        int RND = Random.Range(0, 3);

        switch (RND)
        {
            case 0:
                Beat();
                break;
            case 1:
                Sneeze();
                break;
            case 2:
                Beat();
                break;
        }
    }

    /// <summary>
    /// Only activates the particle system's GameObject; nothing in this class deactivates it again.
    /// </summary>
    public void PlayParticleA()
    {
        particleA.gameObject.SetActive(true);
    }

    void Update()
    {
        // sleep settings
        Screen.sleepTimeout = -1;



        // Sleep Animation settings

        if (Input.anyKey)
        {
            
            // Any held key or mouse button resets the idle timer on every frame it is down.
            timePassed = 0;
        }

        // The check follows the add, so with 0.016 s frames the idle action fires on the first
        // frame past 10 seconds.
        timePassed += Time.deltaTime;

        if (timePassed > timeTillSleepMode)
        {
            
            // Resetting after the call means a sleeping character, for whom PlayRandomAnimation
            // does nothing, still waits another ten seconds.
            PlayRandomAnimation();
            timePassed = 0;
        }
    




}


}
