/*
 * Checks an Android start: with the device's static launch mode set to TO_MATCHMAKING, the game
 * reaches mode selection without a click, puts the mode back to NORMAL, logs the fetched instance
 * id and subscribes to the matchmaking topic.
 */
using AndroidDevice;
using game_general.Startup;
using UnityEngine;
using Xunit;

namespace Game.Tests {
  public class AndroidTests {
    [Fact]
    public void androidStartReadsAndResetsTheLaunchModeFetchesTheInstanceIdAndSubscribes() {
      // This is set before the Harness is built so that startup reads it, and the finally block
      // resets it because Device state is static and shared by other tests.
      Device.launchMode = (int) LaunchMode.TO_MATCHMAKING;
      try {
        using (var h = new Harness(platform: RuntimePlatform.Android)) {
          // Launched to matchmaking: connects without a click.
          h.untilScreen("modeSelect(Clone)/v11");
          Assert.Equal((int) LaunchMode.NORMAL, Device.launchMode);
          Assert.Contains("[android] instance id fetched: " + Device.instanceId, h.log);
          Assert.Contains("[android] subscribeToTopic: searching_for_opponent", h.log);
          Assert.False(h.logged("EXCEPTION"));
        }
      }
      finally { Device.launchMode = 0; }
    }
  }
}
