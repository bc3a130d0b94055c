/*
 * Makes the Android back key either send OnClick to quitbutton or quit the app, depending on a
 * flag that PanelNum1 flips.
 */
using UnityEngine;

public class panelCheck1 : MonoBehaviour
{

public GameObject quitbutton;

private bool panelNum1;

/// <summary>
/// Each call toggles the flag, so calls must pair with the panel opening and closing to keep it in
/// step.
/// </summary>
public void PanelNum1()
{
    if(panelNum1)
    {
        panelNum1 = false;
    }
    else
    {
        panelNum1 = true;
    }
    
    
}



    void Update()
    {
        if(Application.platform == RuntimePlatform.Android && Input.GetKeyUp(KeyCode.Escape))
        {
            if(panelNum1)
            {
                quitbutton.SendMessage("OnClick");
            }
            else
            {
                Application.Quit();
            }
        }

    }
}
