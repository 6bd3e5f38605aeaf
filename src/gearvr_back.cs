using UnityEngine;

using RenderHeads.Media.AVProVideo;
    
public class gearvr_back : MonoBehaviour
{

    public MediaPlayer _mediaPlayer; // Create the media player so we can control the videos with the back button

    
   
	
	// Update is called once per frame
	void Update () {

        // When the back button is pressed
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Stopping and rewinding before Play makes the video restart from its beginning
            // instead of resuming.
            _mediaPlayer.Control.Stop(); // Stop the video
            _mediaPlayer.Control.Rewind(); // Rewind the Vido back to start
            _mediaPlayer.Control.Play(); // Play the video
        }
    }
}
