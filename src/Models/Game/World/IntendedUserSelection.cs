namespace game_general.Models.Game.World {
  /// <summary>
  /// What the player means to select; WorldM turns it into a UserSelection.
  /// </summary>
  interface IntendedUserSelection {}
}
