/*
 * Checks the outfit shop. It covers how saved outfits are restored at start, how a locked item is
 * previewed behind BuyPanel, and what buying does. Saved choices and owned items live in
 * PlayerPrefs: a save key holds the number worn, and an item key that exists marks the item as
 * owned. Items pairs each button method with its item key, price, save key, number, and the line
 * logged when it is restored.
 */
using UnityEngine;
using Xunit;

public class OutfitTests : GameTest
{
	[Fact]
	public void RestoreWearsTheSavedOutfitAndTheDirtyCoatUnder30Cleanliness()
	{
		// Each saved number picks a material or model. Eyes 10 is Eyes_B1, belt 4 is belt4, and
		// glasses 1 is glassA1b, as listed in Items.
		PlayerPrefs.SetInt("saveMaterial", 3);
		PlayerPrefs.SetInt("saveEyes", 10);
		PlayerPrefs.SetInt("saveBelt", 4);
		PlayerPrefs.SetInt("saveGlasses", 1);
		Start("Room");
		// With cleanliness under 30, CoatDirty is logged after the saved Coat3. At exactly 30 the
		// renderer keeps Coat3.
		Assert.Equal(new[] { "DogModel material Coat3", "DogModel material CoatDirty", "EyeLeft material Eyes_B1", "EyeRight material Eyes_B1", "belt4 shown", "glassA1b shown" },
			Lines.FindAll(l => l.Contains(" material ") || l.Contains(" shown")));

		Start("Room", () => Find<MoodManager>().Cleanliness = 30);
		Assert.Equal("Coat3", Get("DogModel").renderer.sharedMaterial.name);
	}

	/// <summary>
	/// A locked item is previewed behind the buy panel with its price and reward name and not saved;
	/// once its key exists the same button wears and saves it.
	/// </summary>
	static void LockedThenOwned(string method, string key, int price, string saveKey, int saved, string shows)
	{
		Start("Room");
		// The first click, made while the item key is missing, only previews the item. It opens
		// BuyPanel with the price, sets the reward name to the item key, and leaves the save key
		// unchanged.
		Host.Run("click Outfit " + method);
		Assert.Contains(shows, Lines);
		Assert.Contains("PriceLabel text " + price, Lines);
		Assert.True(Get("BuyPanel").activeSelf);
		Assert.Equal(key, AdHandlerScript.Instance.RewardName);
		Assert.NotEqual(saved, PlayerPrefs.GetInt(saveKey));

		// The value 0 is enough because only the key's presence marks the item as owned. The same
		// click then closes the panel and saves the number.
		PlayerPrefs.SetInt(key, 0);
		Host.Run("click Outfit " + method);
		Assert.False(Get("BuyPanel").activeSelf);
		Assert.Equal(saved, PlayerPrefs.GetInt(saveKey));
	}

	[Fact]
	public void Coats() { LockedThenOwned("ChangeMat_4", "Item2", 100, "saveMaterial", 4, "DogModel material Coat4"); }

	[Fact]
	public void Glasses() { LockedThenOwned("Glasses_A2", "ItemGlassesA2", 40, "saveGlasses", 3, "glassA2 shown"); }

	[Fact]
	public void Belts() { LockedThenOwned("Belt_4", "ItemBelt3", 35, "saveBelt", 4, "belt4 shown"); }

	[Fact]
	public void Eyes() { LockedThenOwned("Change_Eyes_10", "ItemEyesB1", 50, "saveEyes", 10, "EyeLeft material Eyes_B1"); }

	[Fact]
	public void BuyPaysThePriceUnlocksAndKeepsTheLockHiddenAtTheNextStart()
	{
		PlayerPrefs.SetInt("Coins", 120);
		Start("Room");
		// With 120 coins, buying the 100-coin coat leaves 20. It also adds the Item1 key, saves
		// coat 3 and hides lockedmat1.
		Run("click Outfit ChangeMat_3", "click Shop Buy");
		Assert.Equal(20, PlayerPrefs.GetInt("Coins"));
		Assert.Contains("CoinsLabel text 20", Lines);
		Assert.True(PlayerPrefs.HasKey("Item1"));
		Assert.Equal(3, PlayerPrefs.GetInt("saveMaterial"));
		Assert.False(Get("lockedmat1").activeSelf);
		Assert.False(Get("BuyPanel").activeSelf);

		// The lock must still be hidden after a fresh start. lockedmat2, whose item was not
		// bought, stays shown.
		Start("Room");
		Assert.False(Get("lockedmat1").activeSelf);
		Assert.True(Get("lockedmat2").activeSelf);
	}

	[Fact]
	public void BuyWithTooFewCoinsChangesNothing()
	{
		PlayerPrefs.SetInt("Coins", 99);
		Start("Room");
		// 99 is one coin short of the price of 100, so nothing is bought, the lock stays, and the
		// panel stays open.
		Run("click Outfit ChangeMat_3", "click Shop Buy");
		Assert.Equal(99, PlayerPrefs.GetInt("Coins"));
		Assert.False(PlayerPrefs.HasKey("Item1"));
		Assert.True(Get("lockedmat1").activeSelf);
		Assert.True(Get("BuyPanel").activeSelf);
	}

	[Fact]
	public void LeavingAPreviewClosesTheBuyPanelAndKeepsTheOwnedBelt()
	{
		PlayerPrefs.SetInt("ItemBelt1", 0);
		PlayerPrefs.SetInt("saveBelt", 2);
		Start("Room");
		// Choosing coat 0 after a locked preview closes BuyPanel.
		Run("click Outfit ChangeMat_3", "click Outfit ChangeMat_0");
		Assert.False(Get("BuyPanel").activeSelf);

		// Belt_5 needs ItemBelt4, which is not owned, so the saved belt stays 2. That is the owned
		// Belt_2, and it is shown again at the next start.
		Run("click Outfit Belt_5");
		Assert.Equal(2, PlayerPrefs.GetInt("saveBelt"));
		Start("Room");
		Assert.Contains("belt2 shown", Lines);
	}

	/// <summary>
	/// The restored column is the line that must be logged at the next start. Only the left eye is
	/// checked for eye items.
	/// </summary>
	static readonly (string method, string key, int price, string saveKey, int saved, string restored)[] Items =
	{
		("ChangeMat_1", "Item1b", 50, "saveMaterial", 1, "DogModel material Coat1"),
		("ChangeMat_2", "Item1c", 50, "saveMaterial", 2, "DogModel material Coat2"),
		("ChangeMat_3", "Item1", 100, "saveMaterial", 3, "DogModel material Coat3"),
		("ChangeMat_4", "Item2", 100, "saveMaterial", 4, "DogModel material Coat4"),
		("ChangeMat_5", "Item3", 100, "saveMaterial", 5, "DogModel material Coat5"),
		("ChangeMat_6", "Item4", 100, "saveMaterial", 6, "DogModel material Coat6"),
		("ChangeMat_7", "Item5", 100, "saveMaterial", 7, "DogModel material Coat7"),
		("ChangeMat_8", "Item6", 100, "saveMaterial", 8, "DogModel material Coat8"),
		("Glasses_A1B", "ItemGlassesA1B", 35, "saveGlasses", 1, "glassA1b shown"),
		("Glasses_A1", "ItemGlassesA1", 35, "saveGlasses", 2, "glassA1 shown"),
		("Glasses_A2", "ItemGlassesA2", 40, "saveGlasses", 3, "glassA2 shown"),
		("Glasses_A3", "ItemGlassesA3", 40, "saveGlasses", 4, "glassA3 shown"),
		("Glasses_A4", "ItemGlassesA4", 40, "saveGlasses", 5, "glassA4 shown"),
		("Glasses_A5", "ItemGlassesA5", 40, "saveGlasses", 6, "glassA5 shown"),
		("Glasses_Star1", "ItemGlassesStar1", 50, "saveGlasses", 7, "glassStar1 shown"),
		("Glasses_Star2", "ItemGlassesStar2", 50, "saveGlasses", 8, "glassStar2 shown"),
		("Glasses_Star3", "ItemGlassesStar3", 50, "saveGlasses", 9, "glassStar3 shown"),
		("Belt_1", "ItemBelt1a", 20, "saveBelt", 1, "belt1 shown"),
		("Belt_2", "ItemBelt1", 20, "saveBelt", 2, "belt2 shown"),
		("Belt_3", "ItemBelt2", 20, "saveBelt", 3, "belt3 shown"),
		("Belt_4", "ItemBelt3", 35, "saveBelt", 4, "belt4 shown"),
		("Belt_5", "ItemBelt4", 35, "saveBelt", 5, "belt5 shown"),
		("Belt_6", "ItemBelt5", 35, "saveBelt", 6, "belt6 shown"),
		("Belt_7", "ItemBelt6", 35, "saveBelt", 7, "belt7 shown"),
		("Belt_8", "ItemBelt7", 35, "saveBelt", 8, "belt8 shown"),
		("Change_Eyes_2", "ItemEyesA2", 35, "saveEyes", 2, "EyeLeft material Eyes_A2"),
		("Change_Eyes_3", "ItemEyesA3", 40, "saveEyes", 3, "EyeLeft material Eyes_A3"),
		("Change_Eyes_4", "ItemEyesA4", 40, "saveEyes", 4, "EyeLeft material Eyes_A4"),
		("Change_Eyes_5", "ItemEyesA5", 40, "saveEyes", 5, "EyeLeft material Eyes_A5"),
		("Change_Eyes_6", "ItemEyesA6", 40, "saveEyes", 6, "EyeLeft material Eyes_A6"),
		("Change_Eyes_7", "ItemEyesA7", 40, "saveEyes", 7, "EyeLeft material Eyes_A7"),
		("Change_Eyes_8", "ItemEyesA8", 40, "saveEyes", 8, "EyeLeft material Eyes_A8"),
		("Change_Eyes_9", "ItemEyesA9", 40, "saveEyes", 9, "EyeLeft material Eyes_A9"),
		("Change_Eyes_10", "ItemEyesB1", 50, "saveEyes", 10, "EyeLeft material Eyes_B1"),
		("Change_Eyes_11", "ItemEyesB2", 50, "saveEyes", 11, "EyeLeft material Eyes_B2"),
		("Change_Eyes_12", "ItemEyesB3", 50, "saveEyes", 12, "EyeLeft material Eyes_B3"),
		("Change_Eyes_13", "ItemEyesB4", 50, "saveEyes", 13, "EyeLeft material Eyes_B4"),
	};

	[Fact]
	public void EachItemHasItsKeyPriceAndSavedNumberAndIsRestored()
	{
		foreach (var item in Items)
		{
			// PlayerPrefs are cleared for each item because the base constructor clears them only
			// once per test. Setting the coins to exactly the price makes a successful buy leave
			// 0.
			PlayerPrefs.DeleteAll();
			PlayerPrefs.SetInt("Coins", item.price);
			Start("Room");
			Run("click Outfit " + item.method);
			Assert.Equal((item.key, item.price), (AdHandlerScript.Instance.RewardName, BuyInstance.Instance.prize));
			Run("click Shop Buy");
			Assert.Equal((true, item.saved, 0), (PlayerPrefs.HasKey(item.key), PlayerPrefs.GetInt(item.saveKey), PlayerPrefs.GetInt("Coins")));

			// Cleanliness is set to 50, above the dirty-coat level of 30, before the restored line
			// is checked.
			Start("Room", () => Find<MoodManager>().Cleanliness = 50);
			Assert.Contains(item.restored, Lines);
		}
	}
}
