using UnityEngine;

/// <summary>
/// The player's coins, kept in PlayerPrefs under "Coins" and shown in label. Callers set MoneyInt to
/// the amount, then call AddMoney.
/// </summary>
public class Money : MonoBehaviour
{
	public static Money Instance;

	public int MoneyInt;

	public UILabel label;

	public int Coins
	{
		get { return PlayerPrefs.GetInt("Coins"); }
	}

	void Awake()
	{
		Instance = this;
		label.text = Coins.ToString();
	}

	public void AddMoney()
	{
		PlayerPrefs.SetInt("Coins", Coins + MoneyInt);
		PlayerPrefs.Save();
		label.text = Coins.ToString();
	}
}
