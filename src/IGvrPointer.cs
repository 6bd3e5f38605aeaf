using UnityEngine;

/// Standard interface for any GVR pointer. Defines the pointer-agnostic actions that
/// the input module will call on pointers.
///
/// NOTE: You should not be interfacing with the methods on this interface, but only expose
/// pointer actions through the GvrPointerInputModule.
public interface IGvrPointer
{
    void OnInputModuleEnabled();

    void OnInputModuleDisabled();

    /// <summary>
    /// Enter comes when the ray first reaches targetObject, hover repeats while it stays there, and
    /// exit closes the pair.
    /// </summary>
    void OnPointerEnter(GameObject targetObject, Vector3 intersectionPosition,
                        Ray intersectionRay, bool isInteractive);

    void OnPointerHover(GameObject targetObject, Vector3 intersectionPosition,
                        Ray intersectionRay, bool isInteractive);

    void OnPointerExit(GameObject targetObject);

    /// <summary>
    /// Click down and click up arrive as separate calls, so a press spans two calls.
    /// </summary>
    void OnPointerClickDown();

    void OnPointerClickUp();

    float GetMaxPointerDistance();

    Transform GetPointerTransform();

    /// Request that the pointer reports its ray distance via the variable
    /// `distance`. This method distinguishes two types of reported radii and returns them via `out`
    ///parameters. innerRadius represents the magnitude of variation in the pointers distance from
    ///its origin. outerRadius reports the maximum distance the pointer may report.
    /// `innerRadius` is distinct from `outerRadius` in scenarios in which the pointer varies its
    /// distance over time. When reporting a pointer radius for use in cylindrical (but not spherical)
    /// content, `innerRadius` may be used.
    /// Type         |innerRadius|outerRadius|pointerLength|
    ///--------------|-----------|----------|-------------|
    ///    MouseE    | 0         | distance > 0         |
    ///    Controller| distance  | maxDistance          |
    ///    Daydream  | 0         | distance > 0         |
    void GetPointerRadius(out float innerRadius, out float outerRadius);
}
