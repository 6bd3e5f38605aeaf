using UnityEngine;

public class urlLoad : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    // Load a URL : This is a function used to lead to the organisation's website
    public void loadUrlNow()
    {
        // The link is handed to the system, which opens it outside the app.
        Application.OpenURL("http://www.training-partner.example/");
    }
}
