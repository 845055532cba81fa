/*
 * Concrete application states that each map to one startup launch mode; the login, management and
 * in-game states are shared static instances, while the matchmaking state is created per use
 * because it carries a background token.
 */
using UnityEngine;

namespace game_general.Models {
  class InLoginAppState : AppState {
    public static readonly InLoginAppState instance = new InLoginAppState();
    /// <summary>
    /// The private constructor makes callers use the shared instance.
    /// </summary>
    InLoginAppState() {}

    public game_general.Startup.LaunchMode launchMode { get { 
      return game_general.Startup.LaunchMode.NORMAL; 
    } }
  }

  class InManagementAppState : AppState {
    public static readonly InManagementAppState instance = new InManagementAppState();
    InManagementAppState() {}

    public game_general.Startup.LaunchMode launchMode { get { 
      return game_general.Startup.LaunchMode.TO_MANAGEMENT; 
    } }
  }

  class InMatchmakingAppState : AppState {
    public readonly string backgroundToken;

    /// <summary>
    /// The token is stored as given, with no check for null or empty.
    /// </summary>
    public InMatchmakingAppState(string backgroundToken) {
      this.backgroundToken = backgroundToken;
    }

    public game_general.Startup.LaunchMode launchMode { get { 
      return game_general.Startup.LaunchMode.TO_MATCHMAKING; 
    } }
  }

  class InGameAppState : AppState {
    public static readonly InGameAppState instance = new InGameAppState();
    InGameAppState() {}

    public game_general.Startup.LaunchMode launchMode { get { 
      return game_general.Startup.LaunchMode.TO_MANAGEMENT; 
    } }
  }
}
