/*
 * Waits for the server's game-init message after joining a game. The constructor marks the app as
 * in-game, records a "Game" view and shows a waiting view. When the init arrives, this controller
 * is replaced by an InitializedGameController built from the same client, time syncer and player.
 */
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.World;
using game_general.Networking;
using static game_general.Networking.Messages.Game;
using static game_general.Networking.Messages.Messages;
using game_general.Routing;
using game_general.Startup;
using game_general.Views.Misc;

namespace game_general.Controllers {
  /// <summary>
  /// Controller when we have joined the the game, but the game isn't initialized yet.
  /// </summary>
  class GameController : EstablishedNetMsgController {
    readonly Models.Game.Player player;

    public GameController(
      Router router, UnityDeps deps, Client client, TimeSyncer timeSyncer, Models.Game.Player player
    ) : base(router, deps, client, timeSyncer) {
      router.currentAppState = InGameAppState.instance;
      deps.analytics.AppView("Game");
      this.player = player;
      addView(new WaitingView("Waiting for game init...", deps));
    }

    /// <summary>
    /// This returns false for any message that is not a game init, leaving it unhandled. init
    /// always returns true.
    /// </summary>
    public override bool handleMsg(Networking.Messages.Messages.FromServer msg) =>
      msg.HasGame && msg.Game.HasInit && init(msg.Game.Init);

    bool init(MInit init) {
      // The successor is added before this controller removes itself.
      router.add(new InitializedGameController(router, deps, client, timeSyncer, player, init));
      router.remove(this);
      return true;
    }
  }
}
