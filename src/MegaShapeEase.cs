/// <summary>
/// Easing choices: Linear, numbered zero, and Sine, numbered one.
/// </summary>
public enum MegaShapeEase {
  Linear,
  Sine
}
