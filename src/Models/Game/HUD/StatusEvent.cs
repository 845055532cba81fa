/*
 * Status feed entries for the HUD. Error and Info each carry a message string and print it as
 * Type[message], for example Error[text].
 */
namespace game_general.Models.Game.HUD {
  /// <summary>
  /// An entry for the HUD's status feed.
  /// </summary>
  abstract class StatusEvent {}

  class Error : StatusEvent {
    internal readonly string message;
    public Error(string message) { this.message = message; }
    public override string ToString() => $"Error[{message}]";
  }

  class Info : StatusEvent {
    internal readonly string message;
    public Info(string message) { this.message = message; }
    public override string ToString() => $"Info[{message}]";
  }
}
