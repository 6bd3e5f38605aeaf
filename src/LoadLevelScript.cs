using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// LoadLevel waits loadDelay seconds, then loads sceneToTarget. With the default, the scene changes
/// 0.8 s after the call.
/// </summary>
public class LoadLevelScript : MonoBehaviour {

    public string sceneToTarget; // Scene to load
    /// <summary>
    /// This is in seconds. Invoke runs on scaled time, so a timeScale of 0 holds the load back.
    /// </summary>
    public float loadDelay = 0.8f; // Delay before the scene loads

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    // This funciton is used for the Invoke so we can tell the game to wait then load
    public void LoadLevel()
    {
        // Invokes the function called WaitThenLoad and waits for the delay
        Invoke("WaitThenLoad", loadDelay);
    }

    // Loading function with the delay
    public void WaitThenLoad()
    {
        // Loads the scene from the sceneToTarget
        SceneManager.LoadScene(sceneToTarget);
    }


    //These Are the Button Events using Gazes and Event Triggers in unity
    public void HoverOver()
    {
    }

    public void HoverLeft()
    {
    }

    public void ButtonClicked()
    {
    }
}
