namespace RenderHeads.Media.AVProVideo {
	/// <summary>
	/// The values are explicit, so new codes can be added without shifting the numbers of existing
	/// ones.
	/// </summary>
	public enum ErrorCode {
		None = 0,
		LoadFailed = 100,
	}

	/// <summary>
	/// When alpha is packed, half of the frame carries alpha. For example, a 1920x2160 TopBottom
	/// frame gives a 1920x1080 colour image.
	/// </summary>
	public enum AlphaPacking {
		/// <summary>
		/// Alpha channel does not exist (ie, different video for alpha) or not set
		/// </summary>
		None = 0,

		/// <summary>
		/// Alpha is at the top of the video frame, with colour at the bottom of the frame
		/// </summary>
		TopBottom = 1,

		/// <summary>
		/// Alpha is to the left of the video frame, with colour to the right of the frame
		/// </summary>
		LeftRight = 2,
	}

	// Specifies how the video frame is packed in a stereoscopic video
	public enum StereoPacking {
		/// <summary>
		/// No stereo packing.  Suitable for monoscopic (ie, not stereoscopic) video.
		/// </summary>
		None = 0,

		/// <summary>
		/// Left and right stereo views are stored at the top and bottom of the video frame
		/// </summary>
		TopBottom = 1,

		/// <summary>
		/// Left and right stereo views are stored at the left and right of the video frame
		/// </summary>
		LeftRight = 2,
	}
}
