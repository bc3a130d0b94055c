// A small replacement of the NGUI widgets the game uses: a label's text and a sprite's fill print
// when they change; the atlas only holds sprites for the inspector; a button message sends its
// function to its target on click, and a play-sound plays its object's AudioSource on click.
using System.Globalization;
using UnityEngine;

public class UILabel : MonoBehaviour
{
	string shown;

	public string text
	{
		get { return shown; }
		set
		{
			shown = value;
			Debug.Log(name + " text " + value);
		}
	}
}

public class UISprite : MonoBehaviour
{
	float fill = 1f;

	public float fillAmount
	{
		get { return fill; }
		set
		{
			fill = value;
			Debug.Log(name + " fill " + value.ToString(CultureInfo.InvariantCulture));
		}
	}
}

public class UIAtlas : MonoBehaviour
{
}

public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;

	void OnClick()
	{
		target.SendMessage(functionName);
	}
}

public class UIPlaySound : MonoBehaviour
{
	void OnClick()
	{
		audio.Play();
	}
}
