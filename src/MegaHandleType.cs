/// <summary>
/// Enumerates two handle kinds, Position and Free, numbered from zero.
/// </summary>
public enum MegaHandleType {
  Position,
  Free
}
