using UnityEngine;

/// Interface used to provide pages on demand to a GvrPageScrollRect.
public interface IPageProvider {
  /// Get the spacing between pages, in RectTransform space.
  float GetSpacing();

  /// Get the total number of pages that are provided.
  int GetNumberOfPages();

  /// Called by the GvrPageScrollRect to request a page with the given index be provided.
  RectTransform ProvidePage(int index);

  /// Called by the GvrPageScrollRect to inform us that it is done with the page. This method
  /// should handle any cleanup.
  void RemovePage(int index, RectTransform page);
}
