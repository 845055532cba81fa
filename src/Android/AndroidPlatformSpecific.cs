/*
 * Implements the platform interface on Android by sending each call as a static call on one Java
 * endpoint class.
 */
using game_general.Networking;
using game_general.Startup;
using game_general.Utils.PlatformSpecific;
using UnityEngine;

namespace game_general.Android {
  class AndroidPlatformSpecific : IPlatformSpecific {
    public static readonly AndroidJavaClass klass = 
      new AndroidJavaClass("com.beltelor.tbsgame.unity.UnityEndpoint");
    
    public void startBackgroundClient(InetAddr addr, string backgroundToken) {
      klass.CallStatic("startBackgroundClient", addr.host, addr.port, backgroundToken);
    }

    public LaunchMode launchMode {
      // The launch mode crosses the bridge as an int, so the Java side must use LaunchMode's
      // numeric values; the setter sends the same cast back.
      get { return (LaunchMode) klass.CallStatic<int>("getLaunchMode"); }
      set { klass.CallStatic("setLaunchMode", (int) value); }
    }
  }
}
