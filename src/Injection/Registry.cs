/*
 * Static holder for the GCM and platform-specific services. Both properties stay null until init
 * runs.
 */
using game_general.Utils.GCM;
using game_general.Utils.PlatformSpecific;

namespace game_general.Injection {
  public static class Registry {
    public static IGCM gcm { get; private set; }
    public static IPlatformSpecific ps { get; private set; }

    public static void init(IGCM _gcm, IPlatformSpecific _ps) {
      gcm = _gcm;
      ps = _ps;
    }
  }
}
