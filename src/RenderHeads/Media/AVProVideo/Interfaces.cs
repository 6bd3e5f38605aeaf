/*
 * Declares two interfaces: a player to update and render, and a texture source with frame data.
 */
using UnityEngine;

namespace RenderHeads.Media.AVProVideo {
	public interface IMediaPlayer {
		void Update();

		void Render();
	}

	public interface IMediaProducer {
		/// <summary>
		/// Callers that omit the index get texture 0.
		/// </summary>
		Texture GetTexture( int index = 0 );

		int GetTextureFrameCount();

		long GetTextureTimeStamp();

		bool RequiresVerticalFlip();
	}
}
