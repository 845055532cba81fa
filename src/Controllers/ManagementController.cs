/*
 * Runs the mode-selection screen after login. Choosing a mode sends a join request and swaps the
 * mode view for the joining view. Server management messages then do one of three things: move the
 * app state to matchmaking, return it to management on cancel, or add a GameController that
 * replaces this controller. The router's currentAppState is set at each of these steps.
 */
using com.beltelor.TLPLib.Logger;
using game_general.Models;
using game_general.Models.Management;
using game_general.Networking;
using game_general.Networking.Messages;
using static game_general.Networking.Messages.Management;
using game_general.Routing;
using game_general.Startup;
using game_general.Utils.GCM;
using game_general.Utils.PlatformSpecific;
using game_general.Views.Joining;
using game_general.Views.ModeSelect;
using UnityEngine;

namespace game_general.Controllers {
  class ManagementController : EstablishedNetMsgController {
    readonly UUID playerId;
    readonly ModeSelectView modeSelectView;
    readonly JoiningView joiningView;

    public ManagementController(
      Router router, UnityDeps deps, Client client, TimeSyncer timeSyncer, UUID id,
      LaunchMode launchMode
    ) : base(router, deps, client, timeSyncer) {
      router.currentAppState = InManagementAppState.instance;
      playerId = id;
      modeSelectView = addView(new ModeSelectView(deps.uiCanvas, deps.bindings.management.modeSelect));
      track(modeSelectView.modeClicked.subscribe(joinGame));
      track(modeSelectView.tutarialClicked.subscribe(_ =>
        Application.OpenURL("http://game-files.example/files/tutorial.pdf")
      ));
      joiningView = addView(new JoiningView(deps.uiCanvas, deps.bindings.management.joining));
      joiningView.cancelJoin.subscribe(_ => client.Send(CancelJoinGame.CreateBuilder()));
      // Choosing to wait in the background quits the application.
      joiningView.waitInBackground.subscribe(_ => Application.Quit());
      // The controller starts on mode selection. setJoiningActive always makes exactly one of the
      // two views active.
      setJoiningActive(false);
    }

    void setJoiningActive(bool joining) {
      modeSelectView.binding.gameObject.SetActive(!joining);
      joiningView.binding.gameObject.SetActive(joining);
    }

    void joinGame(GameMode mode) {
      client.Send(JoinGame.CreateBuilder().SetMode(Msg.write(mode)));
      setJoiningActive(true);
    }

    /// <summary>
    /// Only management messages are examined; anything else returns false so other controllers can
    /// take it.
    /// </summary>
    public override bool handleMsg(Messages.FromServer msg) =>
      msg.HasManagement && handleMsg(msg.Management);

    bool handleMsg(FromServer management) {
      // The checks run in this order, and a message matching none of the three is left unhandled.
      if (management.HasWaitingListJoined) return waitingListJoined(management.WaitingListJoined.BackgroundToken);
      if (management.HasGameJoined) return joinGame(management.GameJoined.Player);
      if (management.HasGameJoinCancelled) return joinGameCanceled();
      return false;
    }

    bool waitingListJoined(string token) {
      Log.info($"Waiting list joined, {nameof(token)}={token}");
      // The background token from the server is kept in the matchmaking app state.
      router.currentAppState = new InMatchmakingAppState(token);
      return true;
    }

    bool joinGameCanceled() {
      Log.info("Join game cancelled.");
      router.currentAppState = InManagementAppState.instance;
      setJoiningActive(false);
      return true;
    }

    bool joinGame(Game.Player player) {
      Log.info($"Join game: {player}");
      router.add(new GameController(router, deps, client, timeSyncer, Msg.parse(player)));
      // The game controller reuses the same client and TimeSyncer.
      router.remove(this);
      return true;
    }
  }
}
