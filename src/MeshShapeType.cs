/// <summary>
/// Mesh shape kinds Fill, Tube, Box and Ribbon, numbered from zero.
/// </summary>
public enum MeshShapeType {
  Fill,
  Tube,
  Box,
  Ribbon
}
