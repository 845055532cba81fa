/*
 * Startup modes: a normal launch, or going straight to management or to matchmaking.
 */
namespace game_general.Startup {
  public enum LaunchMode {
    NORMAL,
    TO_MANAGEMENT,
    TO_MATCHMAKING
  }
}
