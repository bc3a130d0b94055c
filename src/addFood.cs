/*
 * Keeps scene references to three sprite objects, a grid object and a UIAtlas.
 */
using UnityEngine;

public class addFood : MonoBehaviour
{

public GameObject spr1;
public GameObject spr2;
public GameObject spr3;
public GameObject foodGrid;
public UIAtlas _atlas;




	
    public void UpdateFoodItems()
    {

    }

}
