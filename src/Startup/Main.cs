/*
 * Boots the client by applying platform settings and initialising the async, audio and
 * push-notification services. It then creates a router and starts the login flow with a login
 * controller registered on it. Hidden developer shortcuts are attached to a dedicated game object,
 * and the player-prefs reset is only wired up in debug builds.
 */
using System;
using com.beltelor.TLPLib.Components;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using game_general.Controllers;
using game_general.Routing;
using game_general.Utils;
using game_general.Views.Game.World;
using UnityEngine;

namespace game_general.Startup {
  public static class Main {
    public static void startApp(UnityDeps deps, LaunchMode launchMode) {
      Application.targetFrameRate = Application.isMobilePlatform ? 30 : 60;

      Log.info($"Setting thread pool size to workers={Environment.ProcessorCount}");
      // Caps worker threads at the processor count; the second argument caps completion-port
      // threads at 50.
      System.Threading.ThreadPool.SetMaxThreads(Environment.ProcessorCount, 50);

      // Don't use Unity touches with mouse.
      Input.simulateMouseWithTouches = false;

      ASync.init();
      Screen.sleepTimeout = SleepTimeout.NeverSleep;
      AudioPlayer.init(new AudioPlayer(deps.bindings.audio));
      var gcm = Injection.Registry.gcm;
      // The topic subscription only starts after an instance id has been fetched, and the empty
      // onComplete discards the outcome either way.
      gcm.fetchInstanceId()
      .flatMap(_token => gcm.subscribeToTopic("searching_for_opponent"))
      .onComplete(_ => { });

      startLogin(new Router(), deps, launchMode);
    }

    internal static void startLogin(Router router, UnityDeps deps, LaunchMode launchMode) {
      var loginController = new LoginController(router, deps, launchMode);
      router.add(loginController);
      // The shortcuts capture this login controller, so the developer menu they open is built from
      // its model.
      registerDevShortcuts(loginController);

      // My phone seems to set a different Application.targetFrameRate by
      // default, once loaded the game.
      Application.targetFrameRate = Application.isMobilePlatform ? 30 : 60;
    }

    static void registerDevShortcuts(LoginController loginController) {
      var listener = new GameObject("Dev Shortcuts");

      Act initViewer = () => {
        LogViewer.instantiate().moveToLast();
      };

      Act initDev = () => {
        new DeveloperMenu(loginController.model);
      };

      Fn<bool> isCtrl = () => Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl);

      listener.keyDown(KeyCode.L).filter(_ => isCtrl()).subscribe(_ => initViewer());

      listener.keyDown(KeyCode.Q).filter(_ => isCtrl()).subscribe(_ => {
        initDev();
      });

      // Only debug builds get the Ctrl+K stream that can wipe all saved preferences.
      if (Debug.isDebugBuild) {
        // prepare button captures
        var keyPresses = listener.keyDown(KeyCode.K).filter(_ => isCtrl());

        keyPresses.onceEvery(3f).subscribe(_ => Debug.LogWarning($"Tap CTRL+K 2 more times to erase player prefs!"));

        // Erases every PlayerPrefs entry when withinTimeframe(3, 3) fires on the Ctrl+K stream;
        // Save writes the deletion out at once rather than waiting for the application to quit.
        keyPresses.withinTimeframe(3, 3).subscribe(_ => {
          PlayerPrefs.DeleteAll();
          PlayerPrefs.Save();
          Debug.LogWarning($"Erased all player prefs!");
        });
      }

      // hidden developers menu, opened by tapping screen regions in sequence
      int[] pressTimeline = { 0, 1, 3, 2, 0, 2, 3, 1, 0 };
      // The 2 by 2 init gives region indices 0 to 3, matching the values in pressTimeline; the
      // nine taps must come in that order within the 3f timeframe to open the menu.
      listener.AddComponent<RegionClickObservable>().init(2, 2).sequenceWithinTimeframe(pressTimeline, 3f).subscribe(_ => {
        initDev();
      });
    }
  }
}
