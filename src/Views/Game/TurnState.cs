/*
 * Turn states: the other team's turn, playing, or waiting for teammates.
 */
namespace game_general.Views.Game {
  public enum TurnState {
    OTHER_TEAM,
    PLAYING,
    WAITING_FOR_TEAMMATES
  }
}
