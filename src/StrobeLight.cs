using UnityEngine;
using System.Collections;
 
/// <summary>
/// Unity adds a Light component if one is missing, so the coroutine always has a light to toggle.
/// </summary>
[RequireComponent(typeof(Light))]
public class StrobeLight : MonoBehaviour {
 
	public float time = 0.5f;
 
	// Use this for initialization
	void Start () {
		StartCoroutine("Flicker");
	}
 
	// Update is called once per frame
	void Update () { }
 
	/// <summary>
	/// Never exits on its own; each off/on cycle lasts 2 * time, so 0.5 gives one flash per second.
	/// </summary>
	IEnumerator Flicker(){
		while(true){        
			light.enabled = false;
			yield return new WaitForSeconds(time);
			light.enabled = true;
			yield return new WaitForSeconds(time);
		}
	}
}
