using UnityEngine.EventSystems;

/// Implement this interface to receive hover events for a GameObject from the
/// GvrPointerInputModule.
public interface IGvrPointerHoverHandler : IEventSystemHandler
{
    /// Called when a gaze pointer is hovering over the GameObject implementing the interface.
    void OnGvrPointerHover(PointerEventData eventData);
}
