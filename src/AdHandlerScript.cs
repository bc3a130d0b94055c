/*
 * Tracks which cosmetic items (materials, belts, glasses, eyes) the player has unlocked, and runs
 * rewarded video ads from several ad networks. Awake hides the no-video alert and sets up
 * AdColony. Start hides the lock overlay of every item whose PlayerPrefs key exists, then
 * publishes the singleton and registers the Applifier completion callback. TriggerAd plays the
 * first available ad, and each completion path grants 20 money through Money.Instance.
 * SaveAllItems unlocks whichever item RewardName names: it writes the key that Start checks on
 * later launches and records a per-category selection index.
 */
using UnityEngine;

public class AdHandlerScript : MonoBehaviour
{
	/// <summary>
	/// Assigned only at the end of Start, so code that reads it earlier in the same frame, such as
	/// during another object's Awake, gets whatever value it held before.
	/// </summary>
	public static AdHandlerScript Instance;

	/// <summary>
	/// Must be set by other code before SaveAllItems runs; it is compared exactly, case included,
	/// against the item key strings, and a value matching none of them makes SaveAllItems do
	/// nothing.
	/// </summary>
	public string RewardName;

	/// <summary>
	/// Panel shown by TriggerAd when no network has a video ready; it starts hidden because Awake
	/// calls AlertNoVideoAviableClose.
	/// </summary>
	public GameObject AlertNoVideoAviable;

	/// <summary>
	/// Lock overlays for the material items. Each one is hidden when its PlayerPrefs key exists, in
	/// Start, or when it is unlocked, in SaveAllItems.
	/// </summary>
	public GameObject lockedmat1b;

	public GameObject lockedmat1c;

	public GameObject lockedmat1;

	public GameObject lockedmat2;

	public GameObject lockedmat3;

	public GameObject lockedmat4;

	public GameObject lockedmat5;

	public GameObject lockedmat6;

	public GameObject lockedmat7;

	/// <summary>
	/// Lock overlays for the belt items, handled the same way as the material locks.
	/// </summary>
	public GameObject lockedBelt1a;

	public GameObject lockedBelt1;

	public GameObject lockedBelt2;

	public GameObject lockedBelt3;

	public GameObject lockedBelt4;

	public GameObject lockedBelt5;

	public GameObject lockedBelt6;

	public GameObject lockedBelt7;

	/// <summary>
	/// Lock overlays for the glasses items; the Star entries share the saveGlasses index with the A
	/// entries.
	/// </summary>
	public GameObject lockedGlassesA1B;

	public GameObject lockedGlassesA1;

	public GameObject lockedGlassesA2;

	public GameObject lockedGlassesA3;

	public GameObject lockedGlassesA4;

	public GameObject lockedGlassesA5;

	public GameObject lockedGlassesStar1;

	public GameObject lockedGlassesStar2;

	public GameObject lockedGlassesStar3;

	/// <summary>
	/// Lock overlays for the eyes items; there is no A1 entry, so saveEyes values begin at 2.
	/// </summary>
	public GameObject lockedEyesA2;

	public GameObject lockedEyesA3;

	public GameObject lockedEyesA4;

	public GameObject lockedEyesA5;

	public GameObject lockedEyesA6;

	public GameObject lockedEyesA7;

	public GameObject lockedEyesA8;

	public GameObject lockedEyesA9;

	public GameObject lockedEyesB1;

	public GameObject lockedEyesB2;

	public GameObject lockedEyesB3;

	public GameObject lockedEyesB4;

	/// <summary>
	/// Hides the alert before configuring ads, so the panel is never visible on the first frame.
	/// </summary>
	private void Awake()
	{
		AlertNoVideoAviableClose();
		Initialize();
	}

	public void AlertNoVideoAviableClose()
	{
		AlertNoVideoAviable.gameObject.SetActive(false);
	}

	public void AlertNoVideoAviableShow()
	{
		AlertNoVideoAviable.gameObject.SetActive(true);
	}

	/// <summary>
	/// Hooks OnVideoFinished before calling Configure, so the handler is already in place once
	/// AdColony starts.
	/// </summary>
	public void Initialize()
	{
		AdColony.OnVideoFinished = OnVideoFinished;
		// The zone id passed here is the same literal that TriggerAd checks and shows first, so
		// the two strings must be changed together.
		AdColony.Configure("version:1.0,store:google", "YOUR_ADCOLONY_APP_ID", new string[1]
		{
			"YOUR_ADCOLONY_ZONE_ID"
		});
	}

	/// <summary>
	/// Restores unlock state from earlier sessions. Each check is separate, so any mix of unlocked
	/// items is restored, and items with no key keep their overlay.
	/// </summary>
	private void Start()
	{
		// HasKey only tests whether the key is present. SaveAllItems stores 0 under the key, so
		// the stored value plays no part in whether an item counts as unlocked.
		if (PlayerPrefs.HasKey("Item1b"))
		{
			lockedmat1b.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("Item1c"))
		{
			lockedmat1c.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("Item1"))
		{
			lockedmat1.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("Item2"))
		{
			lockedmat2.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("Item3"))
		{
			lockedmat3.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("Item4"))
		{
			lockedmat4.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("Item5"))
		{
			lockedmat5.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("Item6"))
		{
			lockedmat6.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("Item7"))
		{
			lockedmat7.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemBelt1a"))
		{
			lockedBelt1a.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemBelt1"))
		{
			lockedBelt1.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemBelt2"))
		{
			lockedBelt2.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemBelt3"))
		{
			lockedBelt3.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemBelt4"))
		{
			lockedBelt4.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemBelt5"))
		{
			lockedBelt5.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemBelt6"))
		{
			lockedBelt6.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemBelt7"))
		{
			lockedBelt7.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemGlassesA1B"))
		{
			lockedGlassesA1B.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemGlassesA1"))
		{
			lockedGlassesA1.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemGlassesA2"))
		{
			lockedGlassesA2.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemGlassesA3"))
		{
			lockedGlassesA3.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemGlassesA4"))
		{
			lockedGlassesA4.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemGlassesA5"))
		{
			lockedGlassesA5.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemGlassesStar1"))
		{
			lockedGlassesStar1.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemGlassesStar2"))
		{
			lockedGlassesStar2.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemGlassesStar3"))
		{
			lockedGlassesStar3.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemEyesA2"))
		{
			lockedEyesA2.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemEyesA3"))
		{
			lockedEyesA3.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemEyesA4"))
		{
			lockedEyesA4.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemEyesA5"))
		{
			lockedEyesA5.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemEyesA6"))
		{
			lockedEyesA6.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemEyesA7"))
		{
			lockedEyesA7.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemEyesA8"))
		{
			lockedEyesA8.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemEyesA9"))
		{
			lockedEyesA9.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemEyesB1"))
		{
			lockedEyesB1.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemEyesB2"))
		{
			lockedEyesB2.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemEyesB3"))
		{
			lockedEyesB3.gameObject.SetActive(false);
		}
		if (PlayerPrefs.HasKey("ItemEyesB4"))
		{
			lockedEyesB4.gameObject.SetActive(false);
		}
		// Set after the lock checks and before the Applifier delegate is registered.
		Instance = this;
		// Routes Applifier video completions to VideoCompletedHandler.
		ApplifierImpactMobile.setVideoCompletedDelegate(VideoCompletedHandler);
	}

	/// <summary>
	/// Applifier callback: grants 20 money only when skipped is false, so a skipped video gives
	/// nothing. rewardItemKey does not affect the amount.
	/// </summary>
	private void VideoCompletedHandler(string rewardItemKey, bool skipped)
	{
		if (!skipped)
		{
			Money.Instance.MoneyInt = 20;
			Money.Instance.AddMoney();
		}
	}

	/// <summary>
	/// Gives the same 20 money as the other networks, with no skip or shown flag to check.
	/// </summary>
	private void VungleCompleted()
	{
		Money.Instance.MoneyInt = 20;
		Money.Instance.AddMoney();
	}

	/// <summary>
	/// AdColony callback. Gives 20 money on every call, whatever value ad_was_shown has.
	/// </summary>
	private void OnVideoFinished(bool ad_was_shown)
	{
		Money.Instance.MoneyInt = 20;
		Money.Instance.AddMoney();
	}

	/// <summary>
	/// Tries each network in a fixed order of priority and shows at most one ad: Applifier zone1,
	/// the configured AdColony zone, the default AdColony zone, the "AdColony Zone 1" zone, then
	/// Vungle. If none has a video ready, it shows the alert panel.
	/// </summary>
	public void TriggerAd()
	{
		if (ApplifierImpactMobile.canShowImpact())
		{
			// The reward for this branch arrives later, through VideoCompletedHandler.
			ApplifierImpactMobile.showImpact("zone1");
		}
		else if (AdColony.IsVideoAvailable("YOUR_ADCOLONY_ZONE_ID"))
		{
			AdColony.ShowVideoAd("YOUR_ADCOLONY_ZONE_ID");
		}
		else if (AdColony.IsVideoAvailable())
		{
			// The overload with no arguments checks and plays AdColony's default zone, which is
			// reached only if the configured zone had nothing ready.
			AdColony.ShowVideoAd();
		}
		else if (AdColony.IsVideoAvailable("AdColony Zone 1"))
		{
			AdColony.ShowVideoAd("AdColony Zone 1");
		}
        else if (VungleAd.Instance().IsVideoAvailable())
        {
            VungleAd.Instance().PlayInterstitialAd();
            // Runs in the same call as the play request rather than in a completion callback, so
            // this branch grants the 20 money as soon as playback is requested.
            VungleCompleted();
        }
		else
		{
			// Reached only when every earlier availability check returned false.
			AlertNoVideoAviableShow();
		}
	}

	/// <summary>
	/// Unlocks the single item that RewardName names. The if statements are independent, but one
	/// string can equal only one key, so at most one branch runs. For example, with RewardName
	/// "ItemBelt3": ItemBelt3 is set to 0, lockedBelt3 is hidden and saveBelt becomes 4, and on the
	/// next launch Start sees the key and hides lockedBelt3 again.
	/// </summary>
	public void SaveAllItems()
	{
		if (RewardName == "Item1b")
		{
			// The value 0 serves only as a marker of presence, which is what Start's HasKey checks
			// look for.
			PlayerPrefs.SetInt("Item1b", 0);
			PlayerPrefs.Save();
			lockedmat1b.gameObject.SetActive(false);
			// saveMaterial holds the position of the chosen material, from 1 for Item1b up to 8
			// for Item6.
			PlayerPrefs.SetInt("saveMaterial", 1);
			PlayerPrefs.Save();
		}
		if (RewardName == "Item1c")
		{
			PlayerPrefs.SetInt("Item1c", 0);
			PlayerPrefs.Save();
			lockedmat1c.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveMaterial", 2);
			PlayerPrefs.Save();
		}
		if (RewardName == "Item1")
		{
			PlayerPrefs.SetInt("Item1", 0);
			PlayerPrefs.Save();
			lockedmat1.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveMaterial", 3);
			PlayerPrefs.Save();
		}
		if (RewardName == "Item2")
		{
			PlayerPrefs.SetInt("Item2", 0);
			PlayerPrefs.Save();
			lockedmat2.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveMaterial", 4);
			PlayerPrefs.Save();
		}
		if (RewardName == "Item3")
		{
			PlayerPrefs.SetInt("Item3", 0);
			PlayerPrefs.Save();
			lockedmat3.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveMaterial", 5);
			PlayerPrefs.Save();
		}
		if (RewardName == "Item4")
		{
			PlayerPrefs.SetInt("Item4", 0);
			PlayerPrefs.Save();
			lockedmat4.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveMaterial", 6);
			PlayerPrefs.Save();
		}
		if (RewardName == "Item5")
		{
			PlayerPrefs.SetInt("Item5", 0);
			PlayerPrefs.Save();
			lockedmat5.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveMaterial", 7);
			PlayerPrefs.Save();
		}
		if (RewardName == "Item6")
		{
			PlayerPrefs.SetInt("Item6", 0);
			PlayerPrefs.Save();
			lockedmat6.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveMaterial", 8);
			PlayerPrefs.Save();
		}
		// Belt branches follow the material pattern; saveBelt runs from 1 for ItemBelt1a up to 8
		// for ItemBelt7.
		if (RewardName == "ItemBelt1a")
		{
			PlayerPrefs.SetInt("ItemBelt1a", 0);
			PlayerPrefs.Save();
			lockedBelt1a.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveBelt", 1);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemBelt1")
		{
			PlayerPrefs.SetInt("ItemBelt1", 0);
			PlayerPrefs.Save();
			lockedBelt1.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveBelt", 2);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemBelt2")
		{
			PlayerPrefs.SetInt("ItemBelt2", 0);
			PlayerPrefs.Save();
			lockedBelt2.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveBelt", 3);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemBelt3")
		{
			PlayerPrefs.SetInt("ItemBelt3", 0);
			PlayerPrefs.Save();
			lockedBelt3.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveBelt", 4);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemBelt4")
		{
			PlayerPrefs.SetInt("ItemBelt4", 0);
			PlayerPrefs.Save();
			lockedBelt4.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveBelt", 5);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemBelt5")
		{
			PlayerPrefs.SetInt("ItemBelt5", 0);
			PlayerPrefs.Save();
			lockedBelt5.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveBelt", 6);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemBelt6")
		{
			PlayerPrefs.SetInt("ItemBelt6", 0);
			PlayerPrefs.Save();
			lockedBelt6.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveBelt", 7);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemBelt7")
		{
			PlayerPrefs.SetInt("ItemBelt7", 0);
			PlayerPrefs.Save();
			lockedBelt7.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveBelt", 8);
			PlayerPrefs.Save();
		}
		// saveGlasses runs from 1 for ItemGlassesA1B up to 9 for ItemGlassesStar3.
		if (RewardName == "ItemGlassesA1B")
		{
			PlayerPrefs.SetInt("ItemGlassesA1B", 0);
			PlayerPrefs.Save();
			lockedGlassesA1B.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveGlasses", 1);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemGlassesA1")
		{
			PlayerPrefs.SetInt("ItemGlassesA1", 0);
			PlayerPrefs.Save();
			lockedGlassesA1.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveGlasses", 2);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemGlassesA2")
		{
			PlayerPrefs.SetInt("ItemGlassesA2", 0);
			PlayerPrefs.Save();
			lockedGlassesA2.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveGlasses", 3);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemGlassesA3")
		{
			PlayerPrefs.SetInt("ItemGlassesA3", 0);
			PlayerPrefs.Save();
			lockedGlassesA3.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveGlasses", 4);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemGlassesA4")
		{
			PlayerPrefs.SetInt("ItemGlassesA4", 0);
			PlayerPrefs.Save();
			lockedGlassesA4.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveGlasses", 5);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemGlassesA5")
		{
			PlayerPrefs.SetInt("ItemGlassesA5", 0);
			PlayerPrefs.Save();
			lockedGlassesA5.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveGlasses", 6);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemGlassesStar1")
		{
			PlayerPrefs.SetInt("ItemGlassesStar1", 0);
			PlayerPrefs.Save();
			lockedGlassesStar1.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveGlasses", 7);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemGlassesStar2")
		{
			PlayerPrefs.SetInt("ItemGlassesStar2", 0);
			PlayerPrefs.Save();
			lockedGlassesStar2.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveGlasses", 8);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemGlassesStar3")
		{
			PlayerPrefs.SetInt("ItemGlassesStar3", 0);
			PlayerPrefs.Save();
			lockedGlassesStar3.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveGlasses", 9);
			PlayerPrefs.Save();
		}
		// Eyes branches call Save once, after both keys are written, and that single call persists
		// the item key and saveEyes together. The index runs from 2 for ItemEyesA2 up to 13 for
		// ItemEyesB4, with ItemEyesB1 being 10.
		if (RewardName == "ItemEyesA2")
		{
			PlayerPrefs.SetInt("ItemEyesA2", 0);
			lockedEyesA2.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveEyes", 2);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemEyesA3")
		{
			PlayerPrefs.SetInt("ItemEyesA3", 0);
			lockedEyesA3.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveEyes", 3);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemEyesA4")
		{
			PlayerPrefs.SetInt("ItemEyesA4", 0);
			lockedEyesA4.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveEyes", 4);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemEyesA5")
		{
			PlayerPrefs.SetInt("ItemEyesA5", 0);
			lockedEyesA5.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveEyes", 5);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemEyesA6")
		{
			PlayerPrefs.SetInt("ItemEyesA6", 0);
			lockedEyesA6.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveEyes", 6);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemEyesA7")
		{
			PlayerPrefs.SetInt("ItemEyesA7", 0);
			lockedEyesA7.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveEyes", 7);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemEyesA8")
		{
			PlayerPrefs.SetInt("ItemEyesA8", 0);
			lockedEyesA8.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveEyes", 8);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemEyesA9")
		{
			PlayerPrefs.SetInt("ItemEyesA9", 0);
			lockedEyesA9.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveEyes", 9);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemEyesB1")
		{
			PlayerPrefs.SetInt("ItemEyesB1", 0);
			lockedEyesB1.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveEyes", 10);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemEyesB2")
		{
			PlayerPrefs.SetInt("ItemEyesB2", 0);
			lockedEyesB2.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveEyes", 11);
			PlayerPrefs.Save();
		}
		if (RewardName == "ItemEyesB3")
		{
			PlayerPrefs.SetInt("ItemEyesB3", 0);
			lockedEyesB3.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveEyes", 12);
			PlayerPrefs.Save();
		}
		// Last key checked. Any RewardName not matched by now leaves PlayerPrefs and all overlays
		// unchanged.
		if (RewardName == "ItemEyesB4")
		{
			PlayerPrefs.SetInt("ItemEyesB4", 0);
			lockedEyesB4.gameObject.SetActive(false);
			PlayerPrefs.SetInt("saveEyes", 13);
			PlayerPrefs.Save();
		}
	}
}
