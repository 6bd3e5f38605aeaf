using UnityEngine;

/// <summary>
/// Tracks the current panel, told by GuiCanvasControllerScript at each step, and takes the user back
/// one panel when the back button is pressed.
/// </summary>
public class BackButtonInputControllerScript : MonoBehaviour
{
    public GameObject startPanel; // The start panel we go back to from the health and saftey
    public GameObject healthAndSafteyPanel; // The health and saftey panel we go back to from the device panel
    public GameObject whichDevicePanel; // The panel that picks the device

    public bool healthAndSafteyBool; // True while the user is on the health and saftey panel
    public bool devicePageBool; // True while the user is on the device panel

    // The user is now on the health and saftey panel
    public void HealthAndSafteyBoolChangeFunc()
    {
        healthAndSafteyBool = true;
        devicePageBool = false;
    }

    // The user is now on the device panel
    public void DevicePageBoolChangeFunc()
    {
        devicePageBool = true;
        healthAndSafteyBool = false;
    }

    // Update is called once per frame
    void Update()
    {
        // When the back button is pressed
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (devicePageBool)
            {
                // Back from the device panel to the health and saftey
                healthAndSafteyPanel.SetActive(true);
                whichDevicePanel.SetActive(false);
                HealthAndSafteyBoolChangeFunc();
            }
            else if (healthAndSafteyBool)
            {
                // Back from the health and saftey to the start panel, where back does nothing
                startPanel.SetActive(true);
                healthAndSafteyPanel.SetActive(false);
                healthAndSafteyBool = false;
            }
        }
    }
}
