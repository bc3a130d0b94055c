using UnityEngine;

/// <summary>
/// The cat's mood. Energy, Hunger, Happy and Cleanliness start from the values saved in PlayerPrefs,
/// or from those set in the scene for a new player, and each Add method raises its stat by the amount
/// in its name.
/// </summary>
public class MoodManager : MonoBehaviour
{
	public float Energy;
	public float Hunger;
	public float Happy;
	public float Cleanliness;

	public GameObject DogModel; // wears the dirty coat
	public Material DirtyMaterial;

	private string shownMood;

	void Awake()
	{
		if (PlayerPrefs.HasKey("Energy")) Energy = PlayerPrefs.GetFloat("Energy");
		if (PlayerPrefs.HasKey("Hunger")) Hunger = PlayerPrefs.GetFloat("Hunger");
		if (PlayerPrefs.HasKey("Happy")) Happy = PlayerPrefs.GetFloat("Happy");
		if (PlayerPrefs.HasKey("Cleanliness")) Cleanliness = PlayerPrefs.GetFloat("Cleanliness");
	}

	public void AddHunger3() { Hunger += 3f; }
	public void AddHunger5() { Hunger += 5f; }
	public void AddHunger10() { Hunger += 10f; }
	public void AddHunger30() { Hunger += 30f; }
	public void AddHunger100() { Hunger += 100f; }

	public void AddHappy3() { Happy += 3f; }
	public void AddHappy5() { Happy += 5f; }
	public void AddHappy10() { Happy += 10f; }
	public void AddHappy20() { Happy += 20f; }
	public void AddHappy30() { Happy += 30f; }
	public void AddHappy100() { Happy += 100f; }

	public void AddCleanliness3() { Cleanliness += 3f; }

	public void SetMaterialDirty()
	{
		DogModel.renderer.sharedMaterial = DirtyMaterial;
	}

	/// <summary>
	/// Shows and saves the stats again whenever one of them has changed.
	/// </summary>
	void Update()
	{
		string mood = "Energy " + Energy + ", Hunger " + Hunger + ", Happy " + Happy + ", Cleanliness " + Cleanliness;
		if (mood != shownMood)
		{
			shownMood = mood;
			Debug.Log(mood);
			PlayerPrefs.SetFloat("Energy", Energy);
			PlayerPrefs.SetFloat("Hunger", Hunger);
			PlayerPrefs.SetFloat("Happy", Happy);
			PlayerPrefs.SetFloat("Cleanliness", Cleanliness);
			PlayerPrefs.Save();
		}
	}
}
