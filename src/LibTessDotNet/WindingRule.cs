namespace LibTessDotNet {
  /// <summary>
  /// Chooses which regions count as inside the polygon, based on their winding number.
  /// </summary>
  public enum WindingRule {
    /// <summary>
    /// Odd numbered contours are part of the polygons.
    /// </summary>
    EvenOdd = 0,

    /// <summary>
    /// A region is inside when its winding number is not zero.
    /// </summary>
    NonZero = 1,

    Positive = 2,

    Negative = 3,

    /// <summary>
    /// A region is inside when the absolute value of its winding number is at least 2.
    /// </summary>
    AbsGeqTwo = 4
  } 
}
