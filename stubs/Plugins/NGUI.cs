// A small replacement of the NGUI widgets the game uses: a label's text and a sprite's fill print
// when they change; the atlas only holds sprites for the inspector.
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
