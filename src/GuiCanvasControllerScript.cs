using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Moves the user from start to health-and-safety to device panels, and tells the back-button
/// script at each step so that it tracks the current panel.
/// </summary>
public class GuiCanvasControllerScript : MonoBehaviour
{
    public GameObject startPanel; // Seeting the start panel to the start panel 
    public GameObject healthAndSafteyPanel; // Setting the health and saftey panel to the opbject in the game
    public GameObject whichDevicePanel; // Setting the panel to the correct panel and all the headset and mobile device canvases
    public GameObject scriptHolder;
   
    /// <summary>
    /// Start replaces any Inspector value with the component found on scriptHolder, so that
    /// component must be on scriptHolder.
    /// </summary>
    public BackButtonInputControllerScript BackButtonInputControllerScript; 
    
    // Use this for initialization
    void Start()
    {
        // Seting the varible BackButtonInputControllerScript to the correct script
        BackButtonInputControllerScript = scriptHolder.GetComponent<BackButtonInputControllerScript>();
    }


    // This is how we change the canvases and get to the Health and Saftey
    public void StartPanelFunc()
    {
        healthAndSafteyPanel.SetActive(true); 
        startPanel.SetActive(false);
        // The back-button state changes in the same click as the panels, so the two stay in step.
        BackButtonInputControllerScript.HealthAndSafteyBoolChangeFunc(); // when clicked the using backbutton script it will change then take us to the correct scene next the user clicks back.
    }

    // Button to change canvases
    public void HnSAccept()
    {
        whichDevicePanel.SetActive(true);
        healthAndSafteyPanel.SetActive(false);
        BackButtonInputControllerScript.DevicePageBoolChangeFunc(); // when clicked the using backbutton script it will change then take us to the correct scene next the user clicks back.
    }


    // Aviation
    public void ClickedHeadsetAviationFunc()
    {
        // The device buttons only write to the console.
        print("Aviation Headset");
    }

    public void ClickedMobileAviationFunc()
    {
        print(" AviationMobile Device");
    }
    
   // Hospitatlity and Tourism
    public void ClickedHeadsetHospoFunc()
    {
        print("Hospo Headset");
    }

    public void ClickedMobileHospoFunc()
    {
        print("Hospo Mobile Device");
    }

    public void ClickedHeadsetRetailFunc()
    {
        print("Retail Headset");
    }

    public void ClickedMobileRetailFunc()
    {
        print("Retail Mobile Device");
    }

    public void ClickedHeadsetTourismFunc()
    {
        print("Tourism Headset");
    }

    public void ClickedMobileTourismFunc()
    {
        print("Tourism Mobile Device");
    }


}
