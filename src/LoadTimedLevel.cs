using UnityEngine;
using UnityEngine.SceneManagement;

using RenderHeads.Media.AVProVideo;

public class LoadTimedLevel : MonoBehaviour {

    public string sceneToTarget; // Scene to Target is the place we want to go to
    public string timeTime;  // This is the timer that is used to count down the videos that have one
    public MediaPlayer _mediaPlayer; // The media player 


    /// <summary>
    /// This is checked every frame. _mediaPlayer must be assigned, and sceneToTarget must be in the
    /// build settings.
    /// </summary>
    void Update()
    {
        
        
            // If the video is finished load this scene 
            if ( _mediaPlayer.Control.IsFinished())
                SceneManager.LoadScene(sceneToTarget);

    }
   
}
