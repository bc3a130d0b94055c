using UnityEngine;

/// <summary>
/// The buy panel: AllMaterials sets prize and shows it for a locked item, and the panel's buy button
/// pays that many coins for the item named by AdHandlerScript.Instance.RewardName.
/// </summary>
public class BuyInstance : MonoBehaviour
{
	public static BuyInstance Instance;

	public int prize;

	public GameObject panelBUY;
	public UILabel prizeLabel;

	void Awake()
	{
		Instance = this;
	}

	public void panelBUYshow()
	{
		prizeLabel.text = prize.ToString();
		panelBUY.SetActive(true);
	}

	public void panelBUYhide()
	{
		panelBUY.SetActive(false);
	}

	/// <summary>
	/// The buy button: with fewer coins than prize nothing changes.
	/// </summary>
	public void Buy()
	{
		if (Money.Instance.Coins < prize)
			return;

		Money.Instance.MoneyInt = -prize;
		Money.Instance.AddMoney();
		AdHandlerScript.Instance.SaveAllItems();
		panelBUYhide();
	}
}
