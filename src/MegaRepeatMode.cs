/// <summary>
/// Four repeat modes, Loop, Clamp, PingPong and None, numbered zero to three.
/// </summary>
public enum MegaRepeatMode {
  Loop,
  Clamp,
  PingPong,
  None
}
