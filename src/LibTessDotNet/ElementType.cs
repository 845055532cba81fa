namespace LibTessDotNet {
  /// <summary>
  /// The form of the tessellation output.
  /// </summary>
  public enum ElementType {
    /// <summary>
    /// A normal polygon triangulation.
    /// </summary>
    Polygons = 0,

    /// <summary>
    /// Triangles in output are neighbors, (used for mesh connectivity queries)
    /// </summary>
    ConnectedPolygons = 1,

    /// <summary>
    /// Post-process triangles into contours, producing only boundary edges.
    /// </summary>
    BoundaryContours = 2 
  };
}
