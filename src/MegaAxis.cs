/// <summary>
/// Names the three coordinate axes, numbered zero to two.
/// </summary>
public enum MegaAxis {
  X,
  Y,
  Z
}
