/*
 * Checks the client's connection handling against the test server: a lost connection, pause and
 * resume in matchmaking, at login and in a game, and TimeSyncer's choice of clock offset and its
 * default wait growth.
 */
using System;
using game_general.Networking;
using Xunit;

namespace Game.Tests {
  public class ConnectionTests {
    /// <summary>
    /// Clicks startButton at once, and with no checksum also waits for mode selection. With a
    /// checksum, such as "other", the caller waits for its own screen instead, such as the
    /// old-version message.
    /// </summary>
    static Harness loggedIn(string checksum = null) {
      var h = new Harness(checksum: checksum);
      h.run("click startButton");
      if (checksum == null) h.untilScreen("modeSelect(Clone)/v11");
      return h;
    }

    [Fact]
    public void stoppedServerShowsConnectionLost() {
      using (var h = loggedIn()) {
        h.server.stop();
        // The doubled backslashes make this match a backslash followed by n in the screen text,
        // not a line break.
        h.untilScreen("Connection lost! Please restart the game.\\n\\nCause: ");
        Assert.DoesNotContain("modeSelect", h.screen);
        Assert.True(h.logged("Connection Lost"));
        // Time keeps running after the loss so that an exception raised later still reaches the
        // log before the check.
        h.run("wait 2");
        Assert.False(h.logged("EXCEPTION"));
      }
    }

    [Fact]
    public void pauseInMatchmakingDisconnectsAndResumeLogsInAgainToMatchmaking() {
      using (var h = loggedIn()) {
        h.run("click v11");
        h.until(() => h.logged("Waiting list joined"));
        h.run("pause");
        Assert.True(h.logged("We are in matchmaking") && h.logged("No background client on this platform"));
        h.run("wait 2", "resume");
        // TO_MATCHMAKING connects and logs in again with the stored token, without a click.
        h.until(() => !h.screen.Contains("login(Clone)") && h.screen.Contains("(Clone)"));
        h.run("wait 2");
        // A single server account shows that the second login reused the stored token and did not
        // register a new guest.
        Assert.Single(h.server.accounts);
        Assert.False(h.logged("EXCEPTION"));
      }
    }

    [Fact]
    public void pauseAndResumeAtLoginRestartsLogin() {
      using (var h = loggedIn("other")) {
        h.untilScreen("Old client version!");
        h.run("pause", "resume");
        Assert.Contains("login(Clone)/startButton: button", h.screen);
        Assert.DoesNotContain("Old client version!", h.screen);
      }
    }

    [Fact]
    public void pauseInAGameChangesNothing() {
      using (var h = loggedIn()) {
        h.run("click v11");
        h.untilScreen("hud(Clone)");
        h.run("pause", "resume", "wait 1");
        Assert.Contains("hud(Clone)", h.screen);
        Assert.False(h.logged("Not in-game"));
      }
    }

    /// <summary>
    /// All three times in a sample are offsets from this fixed base, so the expected results read
    /// as plain millisecond shifts of t0.
    /// </summary>
    static readonly DateTime t0 = new DateTime(2020, 1, 1);
    static TimeSyncer.Data data(int sentMs, int serverMs, int receivedMs) =>
      new TimeSyncer.Data(t0.AddMilliseconds(sentMs), t0.AddMilliseconds(serverMs), t0.AddMilliseconds(receivedMs));

    [Fact]
    public void timeSyncerKeepsTheLowestLatencyAnswer() {
      var s = new TimeSyncer(count => count);
      Assert.Equal(t0, s.adjustServerTime(t0));
      Assert.Equal(0, s.improveData(data(0, 1000, 100)));  // one-way 50 ms: server is 950 ms ahead
      Assert.Equal(0, s.improveData(data(0, 5000, 100)));  // a tie keeps the older answer
      // Round trip 300 ms gives one-way 150 ms, which is worse than the kept 50 ms, so the 950 ms
      // offset stays, as the next line checks.
      Assert.Equal(1, s.improveData(data(0, 5000, 300)));
      Assert.Equal(t0.AddMilliseconds(-950), s.adjustServerTime(t0));
      Assert.Equal(0, s.improveData(data(0, 2000, 40)));   // better: one-way 20 ms, 1980 ms ahead
      Assert.Equal(t0.AddMilliseconds(-1980), s.adjustServerTime(t0));
    }

    [Fact]
    public void defaultWaitGrowsHalfASecondACallUpToAMinute() {
      // The values fit 0.05 + 0.5 × n seconds: for n = 3 that gives 0.05 + 1.5 = 1.55. For n = 200
      // it would be over 100 s, so the minute cap gives 60.
      Assert.Equal(0.05, TimeSyncer.DefaultFormula(0), 3);
      Assert.Equal(1.55, TimeSyncer.DefaultFormula(3), 3);
      Assert.Equal(60, TimeSyncer.DefaultFormula(200), 3);
    }
  }
}
