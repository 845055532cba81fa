/*
 * Entry point for the built app. It chooses platform services, reads the launch mode and resets
 * the stored value to NORMAL. It then sets up analytics with a client ID persisted in player prefs
 * and starts the general startup with the mode it read.
 */
using game_general.Android;
using game_general.Injection;
using game_general.Startup;
using game_general.Utils;
using game_general.Utils.GCM;
using game_general.Utils.PlatformSpecific;
using game_android.Android;
using com.beltelor.GoogleAnalytics;
using UnityEngine;

namespace game_built {
  public static class Main {
    const string PP_KEY_CLIENT_ID = "google-analytics-client-id";

    public static void startApp(UnityDeps deps) {
      initRegistry();
      var launchMode = Registry.ps.launchMode;
      // The mode is reset right after reading, so a non-normal mode applies only to this launch.
      Registry.ps.launchMode = LaunchMode.NORMAL;
      deps.analytics = new ClientImpl(
        "UA-00000000-0", analyticsClientId, "Endless Horizons", version: "0.1"
      );
      game_general.Startup.Main.startApp(deps, launchMode);
    }

    static string analyticsClientId {
      get {
        var ret = PlayerPrefs.GetString(PP_KEY_CLIENT_ID, "");
        // An empty string means no ID has been stored yet, so a random one is generated and saved
        // for later launches.
        if (ret == "") {
          ret = ClientImpl.randomClientId;
          PlayerPrefs.SetString(PP_KEY_CLIENT_ID, ret);
        }
        return ret;
      }
    }

    static void initRegistry() {
      switch (Application.platform) {
      case RuntimePlatform.Android:
        Registry.init(new AndroidGCM(), new AndroidPlatformSpecific());
        break;
      default:
        Registry.init(NoOpGCM.instance, DefaultPlatformSpecific.instance);
        break;
      }
    }
  }
}
