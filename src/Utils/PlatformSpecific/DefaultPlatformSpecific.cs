using com.beltelor.TLPLib.Logger;
using game_general.Networking;
using game_general.Startup;

namespace game_general.Utils.PlatformSpecific {
  /// <summary>
  /// Platform hooks where there is no native side: the launch mode is kept in memory.
  /// </summary>
  public class DefaultPlatformSpecific : IPlatformSpecific {
    public static readonly DefaultPlatformSpecific instance = new DefaultPlatformSpecific();

    DefaultPlatformSpecific() {}

    public LaunchMode launchMode { get; set; } = LaunchMode.NORMAL;

    public void startBackgroundClient(InetAddr addr, string backgroundToken) =>
      Log.info($"No background client on this platform; not starting one for {addr}.");
  }
}
