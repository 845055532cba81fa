namespace LibTessDotNet {
  /// <summary>
  /// Orientation that output contours are forced into.
  /// </summary>
  public enum ContourOrientation {
    /// <summary>
    /// Keep the original input orientation.
    /// </summary>
    Original,

    /// <summary>
    /// Will guarantee to output clockwise polygons.
    /// </summary>
    Clockwise,

    /// <summary>
    /// Will guarantee to output counter-clockwise polygons.
    /// </summary>
    CounterClockwise
  }
}
