// Stand-in for the AVPro Video plug-in's MediaPlayer component, which is not to be had here: it decodes
// nothing; the video's length stands in for its file, and its position moves on with the engine's clock.
using System;
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
    public class MediaPlayer : MonoBehaviour
    {
        public float videoLength; // The video's length in seconds
        public float Position { get; private set; } // Where the video stands, in seconds
        bool playing;

        // The scripts control the video through Control
        public MediaPlayer Control => this;

        // It plays from its start, as the component does by default
        void Start() => Play();

        void Update()
        {
            if (playing)
                Position = Math.Min(Position + Time.deltaTime, videoLength);
        }

        public void Play() => playing = true;

        public void Stop() => playing = false;

        public void Rewind() => Position = 0;

        public bool IsFinished() => Position >= videoLength;
    }
}
