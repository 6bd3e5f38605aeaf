using UnityEngine;

/// Interface for scripts that can interact with the Gaze Pointer.
public interface IGvrGazeResponder {
  /// Called when the gaze ray is inside with the object this script is attached to.
  void OnGazeEnter();

  /// Called when the gaze ray leaves the object this script is attached to.
  void OnGazeExit();

  /// Called when the user presses the action key while gazing at this object.
  /// This will only be called if the script is enabled and the camera renders the layer
  /// the object is set to.
  void OnGazeTrigger();
}
