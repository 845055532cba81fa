/*
 * Platform hooks: start a background client for an address and token, and read or set the launch
 * mode.
 */
using game_general.Networking;
using game_general.Startup;

namespace game_general.Utils.PlatformSpecific {
  public interface IPlatformSpecific {
    void startBackgroundClient(InetAddr addr, string backgroundToken);
    LaunchMode launchMode { get; set; }
  }
}
