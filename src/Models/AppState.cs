/*
 * Each application state reports the launch mode it corresponds to.
 */
using game_general.Startup;

namespace game_general.Models {
  interface AppState {
    LaunchMode launchMode { get; }
  }
}
