/*
 * Checks the developer shortcuts. Ctrl+Q opens a menu whose server field sets the login host.
 * Ctrl+K erases PlayerPrefs in debug builds. A fixed order of screen-region taps also opens the
 * menu.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests {
  public class DevShortcutsTests {
    [Fact]
    public void devMenuPointsTheNextLoginAtTheTypedServer() {
      // Seeds the stored login host so the menu's serverURL field shows it when the menu opens.
      using (var h = new Harness(prefs: ("p-login-hostname", "10.0.0.9"))) {
        h.run("key ctrl+q");
        Assert.Contains("Developer Menu Canvas(Clone)/serverURL: input \"10.0.0.9\"", h.screen);
        h.run("type serverURL 127.0.0.1", "click close");
        Assert.DoesNotContain("Developer Menu", h.screen);
        h.run("click startButton");
        h.untilScreen("modeSelect(Clone)");
        // The address typed into the menu was written back under the same key the menu read when
        // it opened.
        Assert.Equal("127.0.0.1", PlayerPrefs.GetString("p-login-hostname"));
      }
    }

    // Ctrl+K warns once every 3 s; three within 3 s erase PlayerPrefs; only in a debug build.
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ctrlKThreeTimesWithinThreeSecondsErasesPrefsInDebugBuilds(bool debug) {
      // This flag is static, so the finally block turns it off again for the other tests.
      EngineHost.isDebugBuild = debug;
      try {
        using (var h = new Harness(withServer: false)) {
          h.run("key ctrl+k");
          // Time moves past the 3 s window here, so the first press no longer counts; the three
          // presses after it are the ones that can erase.
          EngineHost.frame(4);
          h.run("key ctrl+k", "key ctrl+k");
          Assert.True(PlayerPrefs.HasKey("p-login-hostname"));
          h.run("key ctrl+k");
          Assert.Equal(!debug, PlayerPrefs.HasKey("p-login-hostname"));
          // Two warnings in debug: the first press, and the first press after the gap; the later
          // presses in that window don't warn again.
          Assert.Equal(debug ? 2 : 0, h.log.Count(l => l.Contains("Tap CTRL+K")));
        }
      }
      finally { EngineHost.isDebugBuild = false; }
    }

    [Fact]
    public void regionTapsOpenTheMenuOnlyInOrderWithinThreeSeconds() {
      using (var h = new Harness(withServer: false)) {
        // Region n taps x 100 when n is even and 1200 when it is odd, and y 100 when n is below 2
        // and 600 otherwise; for example, region 3 taps (1200, 600). Time passes before the tap at
        // index slowAt.
        void taps(int slowAt, params int[] regions) {
          for (var i = 0; i < regions.Length; i++) {
            if (i == slowAt) EngineHost.frame(4);
            h.run($"tap {(regions[i] % 2 == 0 ? 100 : 1200)} {(regions[i] < 2 ? 100 : 600)}");
          }
        }
        // Right order, but the pause before the ninth tap puts the sequence outside the 3 s
        // window.
        taps(8, 0, 1, 3, 2, 0, 2, 3, 1, 0);
        // In time, but the last two taps are swapped, so the order doesn't match and no menu
        // opens.
        taps(-1, 0, 1, 3, 2, 0, 2, 3, 0, 1);
        Assert.DoesNotContain("Developer Menu", h.screen);
        taps(-1, 0, 1, 3, 2, 0, 2, 3, 1, 0);
        Assert.Contains("Developer Menu Canvas(Clone)/serverURL", h.screen);
      }
    }
  }
}
