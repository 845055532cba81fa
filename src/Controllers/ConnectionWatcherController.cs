/*
 * Watches the network client and app pauses for the whole session. Each item from the client's
 * message stream is either published through the router or, as an exception, sent to
 * connectionLost. connectionLost removes every other controller and leaves a restart notice on
 * screen. Outside a game, pausing disconnects the client, and resuming rebuilds the controllers
 * from the login flow.
 */
using System;
using System.Linq;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using game_general.Injection;
using game_general.Models;
using game_general.Networking;
using static game_general.Networking.Messages.Management;
using game_general.Routing;
using game_general.Startup;
using game_general.Views.Misc;

namespace game_general.Controllers {
  class ConnectionWatcherController : Controller {
    readonly Client client;

    public ConnectionWatcherController(Router router, UnityDeps deps, Client client) : base(router, deps) {
      this.client = client;
      // Both subscriptions are passed to track, which comes from the Tracker base.
      track(ASync.onAppPause.subscribe(onAppPause));
      track(client.messages.subscribe(t => t.voidFold(router.publish, connectionLost)));
    }

    public void connectionLost(Exception err) {
      deps.analytics.Event(
        "Connection Lost", err.Message
      );
      Log.warn("Connection lost: " + err.Message);
      // ToArray copies the list first, so router.remove never runs while router.controllers is
      // still being enumerated. This controller stays so that its view remains shown.
      foreach (var c in router.controllers.Where(a => a != this).ToArray()) router.remove(c);
      addView(new WaitingView($"Connection lost! Please restart the game.\n\nCause: {err.Message}", deps));
    }

    void onAppPause(bool paused) {
      var inGame = router.controllers.Any(a => a is InitializedGameController);
      // A pause or resume while an InitializedGameController is present does nothing here.
      if (inGame) return;
      if (paused) {
        Log.info("Not in-game, app paused, disconnecting from server.");
        var imas = F.opt(router.currentAppState as InMatchmakingAppState);
        if (imas.isDefined) {
          Log.info("We are in matchmaking, sending going to background before disconnection.");
          // This is sent before disconnect, while the connection is still open.
          client.Send(GoingToBackground.CreateBuilder());
        }
        client.disconnect();
        // This runs only in matchmaking: a background client starts with the same target and the
        // matchmaking state's token.
        imas.each(s => Registry.ps.startBackgroundClient(client.target, s.backgroundToken));
      }
      else {
        Log.info("Not in-game, app resumed, reinitializing.");
        // On resume every controller is dropped and login restarts, using the launch mode of the
        // current app state.
        router.removeAll();
        Main.startLogin(router, deps, router.currentAppState.launchMode);
      }
    }
  }
}
