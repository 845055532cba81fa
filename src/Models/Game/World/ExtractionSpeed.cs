namespace game_general.Models.Game.World {
  /// <summary>
  /// Declared from slowest to fastest, so comparing values compares speeds; new values must keep
  /// that order.
  /// </summary>
  public enum ExtractionSpeed {
    // Ordered by speed
    SLOW, MEDIUM, FAST
  }
}
