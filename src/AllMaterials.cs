/*
 * Keeps the dog's coat, eye material, belt and glasses matched to values saved in PlayerPrefs, and
 * handles the shop buttons that change them. Awake hides every belt and glasses object and looks
 * up the MoodManager. Start then calls RestartAllItems, which reads the four saved indices and
 * re-applies them, using SetMaterial for the coat. Each button handler shows the chosen item first
 * and then checks an ownership key in PlayerPrefs. If the key exists, the choice is saved and the
 * buy panel hidden; otherwise the price goes to BuyInstance, the buy panel is shown and the key
 * becomes AdHandlerScript's RewardName. The handlers and the restore share only these PlayerPrefs
 * keys, so every saved index must match a case in RestartAllItems.
 */
using UnityEngine;

public class AllMaterials : MonoBehaviour
{
	/// <summary>
	/// Index into DogMaterial, read from "saveMaterial" by RestartAllItems and used by SetMaterial;
	/// ChangeMat_n writes the key but leaves this field unchanged until the next restore.
	/// </summary>
	public int loadedIndex;

	/// <summary>
	/// BeltIndex, GlassesIndex and EyesIndex are filled in only by RestartAllItems. The button
	/// handlers write the PlayerPrefs keys directly and never update these fields, so the fields
	/// hold the state as of the last restore.
	/// </summary>
	public int BeltIndex;

	public int GlassesIndex;

	public int EyesIndex;

	/// <summary>
	/// Every eye assignment in this class gives EyesModelL and EyesModelR the same material.
	/// Writing sharedMaterial puts the material asset itself on the renderer rather than a
	/// per-renderer copy.
	/// </summary>
	public GameObject EyesModelR;
	public GameObject EyesModelL;
	public GameObject DogModel; //for materials changing

	/// <summary>
	/// ChangeMat_n reads indices 0 to 8 and SetMaterial reads the saved index, so the array set in
	/// the inspector needs at least nine entries. The single slot from this initializer covers only
	/// index 0.
	/// </summary>
	public Material[] DogMaterial = new Material[1];

	/// <summary>
	/// Saved eye indices map in order: 1 to 9 select A1 to A9 and 10 to 13 select B1 to B4, the
	/// same values the Change_Eyes_n handlers save.
	/// </summary>
	public Material material_Eyes_A1; // Normal eyes
	public Material material_Eyes_A2;
	public Material material_Eyes_A3;
	public Material material_Eyes_A4;
	public Material material_Eyes_A5;
	public Material material_Eyes_A6;
	public Material material_Eyes_A7;
	public Material material_Eyes_A8;
	public Material material_Eyes_A9; // End of normal. start anime
	public Material material_Eyes_B1;
	public Material material_Eyes_B2;
	public Material material_Eyes_B3;
	public Material material_Eyes_B4; // End of anime

	// belts models
	public GameObject belt1;
	/// <summary>
	/// Saved belt value N shows beltN. Belt_n and RestartAllItems hide all eight belts before
	/// showing one, so through those paths only one belt is active at a time.
	/// </summary>
	public GameObject belt2;
	public GameObject belt3;
	public GameObject belt4;
	public GameObject belt5;
	public GameObject belt6;
	public GameObject belt7;
	public GameObject belt8;

	// glasses models
	public GameObject glassA1;
	/// <summary>
	/// Saved glasses values: 1 is glassA1b, 2 is glassA1, 3 to 6 are glassA2 to glassA5 and 7 to 9
	/// are glassStar1 to glassStar3. A1b therefore comes before A1.
	/// </summary>
	public GameObject glassA1b;
	public GameObject glassA2;
	public GameObject glassA3;
	public GameObject glassA4;
	public GameObject glassA5;
	public GameObject glassStar1;
	public GameObject glassStar2;
	public GameObject glassStar3;

	/// <summary>
	/// Looked up once in Awake. SetMaterial reads its Cleanliness, so it needs a MoodManager in the
	/// scene and must not run before Awake; FindObjectOfType gives null when there is none.
	/// </summary>
	MoodManager _moodmanager; // for Cleaning update on Start

    /// <summary>
    /// Hiding everything here happens before this component's Start, so objects left active in the
    /// scene do not appear next to the item that Start restores.
    /// </summary>
    void Awake()
	{
		//to save from repeating errors
		AllBelts_False();
		AllGlassesFALSE();

		_moodmanager = FindObjectOfType<MoodManager>();
	}

	// Use this for initialization
	void Start ()
	{
		//Load all saved items from PlayerPrefs
		RestartAllItems();
	}
	
	public void SetMaterial()
	{
		// When "saveMaterial" is missing, GetInt has already left loadedIndex at 0, so both
		// branches pick DogMaterial[0] in that case. The HasKey test makes a difference only if
		// loadedIndex was set some other way before this call.
		if (PlayerPrefs.HasKey("saveMaterial"))
			DogModel.renderer.sharedMaterial = DogMaterial[loadedIndex];
		else
			DogModel.renderer.sharedMaterial = DogMaterial [0];

		// The dirty check runs after the coat is assigned, so whatever SetMaterialDirty applies is
		// not overwritten by the clean material. At Cleanliness 29 it runs; at 30 it does not.
		if (_moodmanager.Cleanliness < 30)
			_moodmanager.SetMaterialDirty ();
	}

	/// <summary>
	/// Re-applies every saved choice without ownership checks or price prompts. The numbered belt
	/// and glasses cases call the plain show methods, not the Belt_n or Glasses_ handlers.
	/// </summary>
	public void RestartAllItems()
	{
		//To load indexes, if not null or anything else
		//e.g. Materials should be the same always
		EyesIndex = PlayerPrefs.GetInt("saveEyes");
		GlassesIndex = PlayerPrefs.GetInt("saveGlasses");
		BeltIndex = PlayerPrefs.GetInt("saveBelt");
		loadedIndex = PlayerPrefs.GetInt ("saveMaterial");

		// Hiding all belts and glasses first is needed because the numbered cases only switch one
		// object on. Without it, an item shown by an earlier call or left on in the scene would
		// stay visible.
		AllBelts_False();
		AllGlassesFALSE();
		// Runs after loadedIndex has been read above, so the coat uses the freshly loaded index
		// rather than the field's previous value.
		SetMaterial ();

		if (PlayerPrefs.HasKey("saveEyes")) //if there is anything at all
		{
			// A saved eye value outside 1 to 13 matches no case and leaves both eyes with the
			// material they already had. For example, a stored 0 or 14 changes nothing.
			switch(EyesIndex)
			{
			case 1:
				EyesModelL.renderer.sharedMaterial = material_Eyes_A1;
				EyesModelR.renderer.sharedMaterial = material_Eyes_A1;
				break;
				
			case 2:
				EyesModelL.renderer.sharedMaterial = material_Eyes_A2;
				EyesModelR.renderer.sharedMaterial = material_Eyes_A2;
				break;
				
			case 3:
				EyesModelL.renderer.sharedMaterial = material_Eyes_A3;
				EyesModelR.renderer.sharedMaterial = material_Eyes_A3;
				break;
				
			case 4:
				EyesModelL.renderer.sharedMaterial = material_Eyes_A4;
				EyesModelR.renderer.sharedMaterial = material_Eyes_A4;
				break;
				
			case 5:
				EyesModelL.renderer.sharedMaterial = material_Eyes_A5;
				EyesModelR.renderer.sharedMaterial = material_Eyes_A5;
				break;
				
			case 6:
				EyesModelL.renderer.sharedMaterial = material_Eyes_A6;
				EyesModelR.renderer.sharedMaterial = material_Eyes_A6;
				break;
				
			case 7:
				EyesModelL.renderer.sharedMaterial = material_Eyes_A7;
				EyesModelR.renderer.sharedMaterial = material_Eyes_A7;
				break;
				
			case 8:
				EyesModelL.renderer.sharedMaterial = material_Eyes_A8;
				EyesModelR.renderer.sharedMaterial = material_Eyes_A8;
				break;
				
			case 9:
				EyesModelL.renderer.sharedMaterial = material_Eyes_A9;
				EyesModelR.renderer.sharedMaterial = material_Eyes_A9;
				break;
				
			case 10:
				EyesModelL.renderer.sharedMaterial = material_Eyes_B1;
				EyesModelR.renderer.sharedMaterial = material_Eyes_B1;
				break;
				
			case 11:
				EyesModelL.renderer.sharedMaterial = material_Eyes_B2;
				EyesModelR.renderer.sharedMaterial = material_Eyes_B2;
				break;
				
			case 12:
				EyesModelL.renderer.sharedMaterial = material_Eyes_B3;
				EyesModelR.renderer.sharedMaterial = material_Eyes_B3;
				break;
				
			case 13:
				EyesModelL.renderer.sharedMaterial = material_Eyes_B4;
				EyesModelR.renderer.sharedMaterial = material_Eyes_B4;
				break;
			}

		} else { //if EyesIndex are null or something else.
			// With no saved eyes, the first eye material is used, the same one Change_Eyes_1 gives
			// for free.
			EyesModelL.renderer.sharedMaterial = material_Eyes_A1;
			EyesModelR.renderer.sharedMaterial = material_Eyes_A1;
		}

		// Both case 0 and a missing key go through Belt_None. It also writes "saveBelt" as 0,
		// saves PlayerPrefs and hides the buy panel, so the key exists after a restore and
		// BuyInstance.Instance must already be available when Start runs.
		if (PlayerPrefs.HasKey("saveBelt")) //if there is anything at all
		{
			// Saved values 1 to 8 show belt1 to belt8. Any other value leaves every belt hidden
			// and does not touch the saved key.
			switch(BeltIndex)
			{
			case 0:
				Belt_None();
				break;

			case 1:
				Belt_01True();
				break;
				
			case 2:
				Belt_02True();
				break;
				
			case 3:
				Belt_03True();
				break;
				
			case 4:
				Belt_04True();
				break;
				
			case 5:
				Belt_05True();
				break;
				
			case 6:
				Belt_06True();
				break;
				
			case 7:
				Belt_07True();
				break;
				
			case 8:
				Belt_08True();
				break;
			}
			
		} else { //if BeltIndex are null or something else.
			Belt_None();
		}

		// Case 0 and a missing key both run Glasses_None, which writes "saveGlasses" as 0, saves
		// and hides the buy panel, just as Belt_None does for belts.
		if (PlayerPrefs.HasKey("saveGlasses")) //if there is anything at all
		{
			// Example: a saved 2 shows glassA1 and a saved 1 shows glassA1b, the values Glasses_A1
			// and Glasses_A1B save. Values above 9 leave all glasses hidden.
			switch(GlassesIndex)
			{
			case 0:
				Glasses_None();
				break;
				
			case 1:
				GlassesA1B_TRUE();
				break;
				
			case 2:
				GlassesA1_TRUE();
				break;
				
			case 3:
				GlassesA2_TRUE();
				break;
				
			case 4:
				GlassesA3_TRUE();
				break;
				
			case 5:
				GlassesA4_TRUE();
				break;
				
			case 6:
				GlassesA5_TRUE();
				break;
				
			case 7:
				GlassesStar1_TRUE();
				break;
				
			case 8:
				GlassesStar2_TRUE();
				break;
				
			case 9:
				GlassesStar3_TRUE();
				break;
			}
			
		} else { //if GlassesIndex are null or something else.
			Glasses_None();
		}

	} //end RestartAllItems

	//**********************TURNING OFF/ON belts and glasses**********************
	
	public void AllBelts_False() // to save from errors
	{
		// Each Belt_0nFalse and Belt_0nTrue toggles a single belt object. This runs from Awake and
		// every restore, so all eight belt fields need objects assigned for these calls to
		// complete.
		Belt_01False();
		Belt_02False();
		Belt_03False();
		Belt_04False();
		Belt_05False();
		Belt_06False();
		Belt_07False();
		Belt_08False();
	}
	
	public void Belt_01False()
	{
		belt1.gameObject.SetActive(false);
	}
	
	public void Belt_02False()
	{
		belt2.gameObject.SetActive(false);
	}
	
	public void Belt_03False()
	{
		belt3.gameObject.SetActive(false);
	}
	
	public void Belt_04False()
	{
		belt4.gameObject.SetActive(false);
	}
	
	public void Belt_05False()
	{
		belt5.gameObject.SetActive(false);
	}
	
	public void Belt_06False()
	{
		belt6.gameObject.SetActive(false);
	}
	
	public void Belt_07False()
	{
		belt7.gameObject.SetActive(false);
	}
	
	public void Belt_08False()
	{
		belt8.gameObject.SetActive(false);
	}



	/// <summary>
	/// The True methods show only their own belt and leave the others as they are, so callers hide
	/// the rest first.
	/// </summary>
	public void Belt_01True()
	{
		belt1.gameObject.SetActive(true);
	}
	
	public void Belt_02True()
	{
		belt2.gameObject.SetActive(true);
	}
	
	public void Belt_03True()
	{
		belt3.gameObject.SetActive(true);
	}
	
	public void Belt_04True()
	{
		belt4.gameObject.SetActive(true);
	}
	
	public void Belt_05True()
	{
		belt5.gameObject.SetActive(true);
	}
	
	public void Belt_06True()
	{
		belt6.gameObject.SetActive(true);
	}
	
	public void Belt_07True()
	{
		belt7.gameObject.SetActive(true);
	}
	
	public void Belt_08True()
	{
		belt8.gameObject.SetActive(true);
	}
	
	// GLASSES
	
	
	
	//**********************TURN glasses ON**********************
	public void GlassesA1_TRUE()
	{
		// Like the belt methods, each of these shows one pair and relies on the caller having run
		// AllGlassesFALSE first.
		glassA1.gameObject.SetActive(true);
	}
	
	public void GlassesA1B_TRUE()
	{
		glassA1b.gameObject.SetActive(true);
	}
	
	public void GlassesA2_TRUE()
	{
		glassA2.gameObject.SetActive(true);
	}
	
	public void GlassesA3_TRUE()
	{
		glassA3.gameObject.SetActive(true);
	}
	
	public void GlassesA4_TRUE()
	{
		glassA4.gameObject.SetActive(true);
	}

	public void GlassesA5_TRUE()
	{
		glassA5.gameObject.SetActive(true);
	}
	
	public void GlassesStar1_TRUE()
	{
		glassStar1.gameObject.SetActive(true);
	}
	
	public void GlassesStar2_TRUE()
	{
		glassStar2.gameObject.SetActive(true);
	}
	
	public void GlassesStar3_TRUE()
	{
		glassStar3.gameObject.SetActive(true);
	}
	
	//**********************TURN glasses OFF**********************
	
	public void GlassesA1_FALSE()
	{
		glassA1.gameObject.SetActive(false);
	}
	
	public void GlassesA1B_FALSE()
	{
		glassA1b.gameObject.SetActive(false);
	}
	
	public void GlassesA2_FALSE()
	{
		glassA2.gameObject.SetActive(false);
	}
	
	public void GlassesA3_FALSE()
	{
		glassA3.gameObject.SetActive(false);
	}
	
	public void GlassesA4_FALSE()
	{
		glassA4.gameObject.SetActive(false);
	}
	
	public void GlassesA5_FALSE()
	{
		glassA5.gameObject.SetActive(false);
	}
	
	public void GlassesStar1_FALSE()
	{
		glassStar1.gameObject.SetActive(false);
	}
	
	public void GlassesStar2_FALSE()
	{
		glassStar2.gameObject.SetActive(false);
	}
	
	public void GlassesStar3_FALSE()
	{
		glassStar3.gameObject.SetActive(false);
	}
	
	public void AllGlassesFALSE() // use it to turn OFF all other
	{
		// All nine glasses objects are hidden, glassA1b included. Every glasses field must
		// therefore be assigned for Awake and RestartAllItems to finish.
		GlassesA1_FALSE ();
		GlassesA1B_FALSE ();
		GlassesA2_FALSE ();
		GlassesA3_FALSE ();
		GlassesA4_FALSE ();
		GlassesA5_FALSE ();
		GlassesStar1_FALSE ();
		GlassesStar2_FALSE ();
		GlassesStar3_FALSE ();
	}

	//****************************************************************
	//BELOW are methods for buttons on panels (save index in PlayerPrefs, continue, panel buy hide, show)
	//USE ANY BUTTONS FROM HERE

	public void ChangeMat_0()
	{
		// The first coat is free: no ownership key is checked. Choosing it also hides a buy panel
		// left open by a locked preview.
		BuyInstance.Instance.panelBUYhide();
		DogModel.renderer.sharedMaterial = DogMaterial[0];

		PlayerPrefs.SetInt ("saveMaterial", 0);
		PlayerPrefs.Save ();
	}

	public void ChangeMat_1()
	{
		// Owned branch: applies the coat and saves its index. Locked branch: previews
		// DogMaterial[1] but leaves "saveMaterial" as it was, so the next RestartAllItems brings
		// back the last saved coat.
		if (PlayerPrefs.HasKey ("Item1b")) 
		{
			BuyInstance.Instance.panelBUYhide();
			DogModel.renderer.sharedMaterial = DogMaterial[1];
			
			PlayerPrefs.SetInt ("saveMaterial", 1);
			PlayerPrefs.Save ();
			
		}else
		{
			// The price is written to BuyInstance before panelBUYshow runs, so that call sees this
			// item's price rather than an earlier one.
			BuyInstance.Instance.prize = 50;
			BuyInstance.Instance.panelBUYshow();
			
			// RewardName is the same key the HasKey test above checks, so once that key is stored,
			// the next click on this button takes the owned branch.
			AdHandlerScript.Instance.RewardName = "Item1b";
			DogModel.renderer.sharedMaterial = DogMaterial[1];
		}
	}

	public void ChangeMat_2()
	{
		if (PlayerPrefs.HasKey ("Item1c")) 
		{
			BuyInstance.Instance.panelBUYhide();
			DogModel.renderer.sharedMaterial = DogMaterial[2];
			
			PlayerPrefs.SetInt ("saveMaterial", 2);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 50;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "Item1c";
			DogModel.renderer.sharedMaterial = DogMaterial[2];
		}
	}

	public void ChangeMat_3()
	{
		// ChangeMat_3 to ChangeMat_8 check keys Item1 to Item6, two below the material index, and
		// cost 100 instead of 50; for example, ChangeMat_5 checks Item3 and saves 5.
		if (PlayerPrefs.HasKey ("Item1")) 
		{
			BuyInstance.Instance.panelBUYhide();
			DogModel.renderer.sharedMaterial = DogMaterial[3];
			
			PlayerPrefs.SetInt ("saveMaterial", 3);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 100;
			BuyInstance.Instance.panelBUYshow();

			AdHandlerScript.Instance.RewardName = "Item1";
			DogModel.renderer.sharedMaterial = DogMaterial[3];
		}
	}

	public void ChangeMat_4()
	{
		if (PlayerPrefs.HasKey ("Item2")) 
		{
			BuyInstance.Instance.panelBUYhide();
			DogModel.renderer.sharedMaterial = DogMaterial[4];
			
			PlayerPrefs.SetInt ("saveMaterial", 4);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 100;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "Item2";
			DogModel.renderer.sharedMaterial = DogMaterial[4];
		}
	}
	
	public void ChangeMat_5()
	{
		if (PlayerPrefs.HasKey ("Item3")) 
		{
			BuyInstance.Instance.panelBUYhide();
			DogModel.renderer.sharedMaterial = DogMaterial[5];
			
			PlayerPrefs.SetInt ("saveMaterial", 5);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 100;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "Item3";
			DogModel.renderer.sharedMaterial = DogMaterial[5];
		}
	}

	public void ChangeMat_6()
	{
		if (PlayerPrefs.HasKey ("Item4")) 
		{
			BuyInstance.Instance.panelBUYhide();
			DogModel.renderer.sharedMaterial = DogMaterial[6];
			
			PlayerPrefs.SetInt ("saveMaterial", 6);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 100;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "Item4";
			DogModel.renderer.sharedMaterial = DogMaterial[6];
		}
	}

	public void ChangeMat_7()
	{
		if (PlayerPrefs.HasKey ("Item5")) 
		{
			BuyInstance.Instance.panelBUYhide();
			DogModel.renderer.sharedMaterial = DogMaterial[7];
			
			PlayerPrefs.SetInt ("saveMaterial", 7);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 100;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "Item5";
			DogModel.renderer.sharedMaterial = DogMaterial[7];
		}
	}

	public void ChangeMat_8()
	{
		if (PlayerPrefs.HasKey ("Item6")) 
		{
			BuyInstance.Instance.panelBUYhide();
			DogModel.renderer.sharedMaterial = DogMaterial[8];
			
			PlayerPrefs.SetInt ("saveMaterial", 8);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 100;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "Item6";
			DogModel.renderer.sharedMaterial = DogMaterial[8];
		}
	}


	//*********GLASSES*************GLASSES*************GLASSES*************GLASSES*************GLASSES*************

	public void Glasses_None()
	{
		// Removing glasses is free and saves 0, the value RestartAllItems treats as no glasses.
		BuyInstance.Instance.panelBUYhide();
		AllGlassesFALSE ();
		
		PlayerPrefs.SetInt ("saveGlasses", 0);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// The glasses methods show the chosen pair before checking ownership, so a locked pair is
	/// previewed. As with the belts, a locked preview leaves "saveGlasses" unchanged, so the next
	/// restore brings back the last owned pair.
	/// </summary>
	public void Glasses_A1B()
	{
		// All glasses are hidden before one pair is shown, so switching pairs never leaves two on
		// at once.
		AllGlassesFALSE ();
		GlassesA1B_TRUE();
		
		if (PlayerPrefs.HasKey ("ItemGlassesA1B")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveGlasses", 1);
			PlayerPrefs.Save ();
			
		}else
		{
			// Glasses prices: 35 for A1B and A1, 40 for A2 to A5 and 50 for the three star pairs.
			BuyInstance.Instance.prize = 35;
			BuyInstance.Instance.panelBUYshow();
			
			// As with the coats, this key is both the reward name and the ownership test, so
			// storing it unlocks this pair on the next click.
			AdHandlerScript.Instance.RewardName = "ItemGlassesA1B";
		}
	}
	public void Glasses_A1()
	{
		AllGlassesFALSE ();
		GlassesA1_TRUE();

		if (PlayerPrefs.HasKey ("ItemGlassesA1")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveGlasses", 2);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 35;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemGlassesA1";
		}
	}
	
	public void Glasses_A2()
	{
		AllGlassesFALSE ();
		GlassesA2_TRUE();
		
		if (PlayerPrefs.HasKey ("ItemGlassesA2")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveGlasses", 3);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 40;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemGlassesA2";
		}	
	}
	
	public void Glasses_A3()
	{
		AllGlassesFALSE ();
		GlassesA3_TRUE();
		
		if (PlayerPrefs.HasKey ("ItemGlassesA3")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveGlasses", 4);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 40;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemGlassesA3";
		}	
	}
	
	public void Glasses_A4()
	{
		AllGlassesFALSE ();
		GlassesA4_TRUE();
		
		if (PlayerPrefs.HasKey ("ItemGlassesA4")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveGlasses", 5);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 40;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemGlassesA4";
		}
	}
	
	public void Glasses_A5()
	{
		AllGlassesFALSE ();
		GlassesA5_TRUE();
		
		if (PlayerPrefs.HasKey ("ItemGlassesA5")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveGlasses", 6);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 40;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemGlassesA5";
		}
	}
	
	/// <summary>
	/// Saved values 7 to 9 are the star pairs, matching cases 7 to 9 in RestartAllItems.
	/// </summary>
	public void Glasses_Star1()
	{
		AllGlassesFALSE ();
		GlassesStar1_TRUE();
		
		if (PlayerPrefs.HasKey ("ItemGlassesStar1")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveGlasses", 7);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 50;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemGlassesStar1";
		}
	}
	
	public void Glasses_Star2()
	{
		AllGlassesFALSE ();
		GlassesStar2_TRUE();
		
		if (PlayerPrefs.HasKey ("ItemGlassesStar2")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveGlasses", 8);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 50;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemGlassesStar2";
		}	
	}
	
	public void Glasses_Star3()
	{
		AllGlassesFALSE ();
		GlassesStar3_TRUE();
		
		if (PlayerPrefs.HasKey ("ItemGlassesStar3")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveGlasses", 9);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 50;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemGlassesStar3";
		}	
	}
	
	//*********BELTS*************BELTS*************BELTS*************BELTS*************BELTS*************
	
	public void Belt_None()
	{
		// Besides clearing the belt, this hides the buy panel, so choosing no belt also dismisses
		// a price prompt opened by a locked preview.
		BuyInstance.Instance.panelBUYhide();
		AllBelts_False();
		
		PlayerPrefs.SetInt ("saveBelt", 0);
		PlayerPrefs.Save ();
	}
	
	/// <summary>
	/// A locked belt is only previewed: "saveBelt" keeps the last owned belt until it is bought.
	/// </summary>
	public void Belt_1()
	{
		AllBelts_False();
		Belt_01True();
		
		// Belt_n checks key ItemBelt(n-1), except Belt_1, which uses ItemBelt1a. For example,
		// Belt_4 checks ItemBelt3 and saves 4.
		if (PlayerPrefs.HasKey ("ItemBelt1a")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveBelt", 1);
			PlayerPrefs.Save ();
			
		}else
		{
			// Belt prices: 20 for belts 1 to 3 and 35 for belts 4 to 8.
			BuyInstance.Instance.prize = 20;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemBelt1a";
		}
	}
	
	public void Belt_2()
	{
		AllBelts_False();
		Belt_02True();
		
		if (PlayerPrefs.HasKey ("ItemBelt1")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveBelt", 2);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 20;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemBelt1";
		}
	}
	
	public void Belt_3()
	{
		AllBelts_False();
		Belt_03True();
		
		if (PlayerPrefs.HasKey ("ItemBelt2")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveBelt", 3);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 20;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemBelt2";
		}
	}
	
	public void Belt_4()
	{
		AllBelts_False();
		Belt_04True();
		
		if (PlayerPrefs.HasKey ("ItemBelt3")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveBelt", 4);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 35;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemBelt3";
		}
	}
	
	public void Belt_5()
	{
		AllBelts_False();
		Belt_05True();
		
		if (PlayerPrefs.HasKey ("ItemBelt4")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveBelt", 5);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 35;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemBelt4";
		}
	}
	
	public void Belt_6()
	{
		AllBelts_False();
		Belt_06True();
		
		if (PlayerPrefs.HasKey ("ItemBelt5")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveBelt", 6);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 35;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemBelt5";
		}
	}
	
	public void Belt_7()
	{
		AllBelts_False();
		Belt_07True();
		
		if (PlayerPrefs.HasKey ("ItemBelt6")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveBelt", 7);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 35;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemBelt6";
		}
	}
	
	public void Belt_8()
	{
		AllBelts_False();
		Belt_08True();
		
		if (PlayerPrefs.HasKey ("ItemBelt7")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			// 8 is the highest belt value the switch in RestartAllItems handles; a ninth belt
			// would need its own case there and in AllBelts_False.
			PlayerPrefs.SetInt ("saveBelt", 8);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 35;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemBelt7";
		}
	}

	//*********EYES*************EYES*************EYES*************EYES*************EYES*************EYES*************
	public void Change_Eyes_1()
	{
		// The first eye material is free, so it saves 1 straight away and hides the buy panel.
		EyesModelL.renderer.sharedMaterial = material_Eyes_A1;
		EyesModelR.renderer.sharedMaterial = material_Eyes_A1;

		BuyInstance.Instance.panelBUYhide();
		PlayerPrefs.SetInt ("saveEyes", 1);
		PlayerPrefs.Save ();
	}

	public void Change_Eyes_2()
	{
		// The material is applied before the ownership check, so a locked pair is previewed. In
		// that case "saveEyes" is not written and the next restore shows the last saved eyes.
		EyesModelL.renderer.sharedMaterial = material_Eyes_A2;
		EyesModelR.renderer.sharedMaterial = material_Eyes_A2;

		if (PlayerPrefs.HasKey ("ItemEyesA2")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveEyes", 2);
			PlayerPrefs.Save ();
			
		}else
		{
			// Eye prices: 35 for index 2, 40 for indices 3 to 9 and 50 for indices 10 to 13.
			BuyInstance.Instance.prize = 35;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemEyesA2";

			EyesModelL.renderer.sharedMaterial = material_Eyes_A2;
			EyesModelR.renderer.sharedMaterial = material_Eyes_A2;
		}
	}

	public void Change_Eyes_3()
	{
		EyesModelL.renderer.sharedMaterial = material_Eyes_A3;
		EyesModelR.renderer.sharedMaterial = material_Eyes_A3;

		if (PlayerPrefs.HasKey ("ItemEyesA3")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveEyes", 3);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 40;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemEyesA3";
			
			EyesModelL.renderer.sharedMaterial = material_Eyes_A3;
			EyesModelR.renderer.sharedMaterial = material_Eyes_A3;
		}
	}

	public void Change_Eyes_4()
	{
		EyesModelL.renderer.sharedMaterial = material_Eyes_A4;
		EyesModelR.renderer.sharedMaterial = material_Eyes_A4;

		if (PlayerPrefs.HasKey ("ItemEyesA4")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveEyes", 4);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 40;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemEyesA4";
			
			EyesModelL.renderer.sharedMaterial = material_Eyes_A4;
			EyesModelR.renderer.sharedMaterial = material_Eyes_A4;
		}
	}

	public void Change_Eyes_5()
	{
		EyesModelL.renderer.sharedMaterial = material_Eyes_A5;
		EyesModelR.renderer.sharedMaterial = material_Eyes_A5;

		if (PlayerPrefs.HasKey ("ItemEyesA5")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveEyes", 5);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 40;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemEyesA5";

			EyesModelL.renderer.sharedMaterial = material_Eyes_A5;
			EyesModelR.renderer.sharedMaterial = material_Eyes_A5;
		}
	}

	public void Change_Eyes_6()
	{
		EyesModelL.renderer.sharedMaterial = material_Eyes_A6;
		EyesModelR.renderer.sharedMaterial = material_Eyes_A6;

		if (PlayerPrefs.HasKey ("ItemEyesA6")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveEyes", 6);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 40;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemEyesA6";
			
			EyesModelL.renderer.sharedMaterial = material_Eyes_A6;
			EyesModelR.renderer.sharedMaterial = material_Eyes_A6;
		}
	}

	public void Change_Eyes_7()
	{
		EyesModelL.renderer.sharedMaterial = material_Eyes_A7;
		EyesModelR.renderer.sharedMaterial = material_Eyes_A7;

		if (PlayerPrefs.HasKey ("ItemEyesA7")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveEyes", 7);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 40;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemEyesA7";
			
			EyesModelL.renderer.sharedMaterial = material_Eyes_A7;
			EyesModelR.renderer.sharedMaterial = material_Eyes_A7;
		}
	}

	public void Change_Eyes_8()
	{
		EyesModelL.renderer.sharedMaterial = material_Eyes_A8;
		EyesModelR.renderer.sharedMaterial = material_Eyes_A8;

		if (PlayerPrefs.HasKey ("ItemEyesA8")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveEyes", 8);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 40;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemEyesA8";
			
			EyesModelL.renderer.sharedMaterial = material_Eyes_A8;
			EyesModelR.renderer.sharedMaterial = material_Eyes_A8;
		}
	}

	public void Change_Eyes_9()
	{
		EyesModelL.renderer.sharedMaterial = material_Eyes_A9;
		EyesModelR.renderer.sharedMaterial = material_Eyes_A9;

		if (PlayerPrefs.HasKey ("ItemEyesA9")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveEyes", 9);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 40;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemEyesA9";
			
			EyesModelL.renderer.sharedMaterial = material_Eyes_A9;
			EyesModelR.renderer.sharedMaterial = material_Eyes_A9;
		}
	}

	public void Change_Eyes_10()
	{
		// Indices 10 to 13 use the B materials and keys ItemEyesB1 to ItemEyesB4, so the saved
		// number and the key name differ. For example, 10 pairs with ItemEyesB1.
		EyesModelL.renderer.sharedMaterial = material_Eyes_B1;
		EyesModelR.renderer.sharedMaterial = material_Eyes_B1;

		if (PlayerPrefs.HasKey ("ItemEyesB1")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveEyes", 10);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 50;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemEyesB1";
			
			EyesModelL.renderer.sharedMaterial = material_Eyes_B1;
			EyesModelR.renderer.sharedMaterial = material_Eyes_B1;
		}
	}

	public void Change_Eyes_11()
	{
		EyesModelL.renderer.sharedMaterial = material_Eyes_B2;
		EyesModelR.renderer.sharedMaterial = material_Eyes_B2;

		if (PlayerPrefs.HasKey ("ItemEyesB2")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveEyes", 11);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 50;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemEyesB2";
			
			EyesModelL.renderer.sharedMaterial = material_Eyes_B2;
			EyesModelR.renderer.sharedMaterial = material_Eyes_B2;
		}
	}

	public void Change_Eyes_12()
	{
		EyesModelL.renderer.sharedMaterial = material_Eyes_B3;
		EyesModelR.renderer.sharedMaterial = material_Eyes_B3;

		if (PlayerPrefs.HasKey ("ItemEyesB3")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			PlayerPrefs.SetInt ("saveEyes", 12);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 50;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemEyesB3";
			
			EyesModelL.renderer.sharedMaterial = material_Eyes_B3;
			EyesModelR.renderer.sharedMaterial = material_Eyes_B3;
		}
	}

	public void Change_Eyes_13()
	{
		EyesModelL.renderer.sharedMaterial = material_Eyes_B4;
		EyesModelR.renderer.sharedMaterial = material_Eyes_B4;

		if (PlayerPrefs.HasKey ("ItemEyesB4")) 
		{
			BuyInstance.Instance.panelBUYhide();
			
			// 13 is the highest eye value RestartAllItems maps, so any new eye option needs a
			// matching case there.
			PlayerPrefs.SetInt ("saveEyes", 13);
			PlayerPrefs.Save ();
			
		}else
		{
			BuyInstance.Instance.prize = 50;
			BuyInstance.Instance.panelBUYshow();
			
			AdHandlerScript.Instance.RewardName = "ItemEyesB4";
			
			EyesModelL.renderer.sharedMaterial = material_Eyes_B4;
			EyesModelR.renderer.sharedMaterial = material_Eyes_B4;
		}
	}

}//End AllMaterials
