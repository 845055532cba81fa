/*
 * Drives the client through a Harness with scripted clicks and screen waits to check matchmaking.
 * A 1v1 join from the mode select screen must end in a game against a bot. On Android, pausing
 * during matchmaking must start the background client with the waiting-list token read from the
 * log.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests {
  public class MatchmakingTests {
    [Fact]
    public void newPlayerJoins1v1AndGetsAGameAgainstABot() {
      using (var h = new Harness()) {
        h.run("click startButton");
        h.untilScreen("modeSelect(Clone)/v11");
        Assert.DoesNotContain("singlePlayer", h.screen);
        h.run("click v11");
        Assert.Contains("joining(Clone)/cancel", h.screen);
        h.untilScreen("owner Bot");
      }
    }

    // On Android the app state's background token shows: pausing in matchmaking hands it to the background client.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void pausingInMatchmakingStartsTheBackgroundClientWithTheTokenUnlessCancelled(bool cancel) {
      using (var h = new Harness(platform: RuntimePlatform.Android)) {
        h.run("click startButton");
        h.untilScreen("modeSelect(Clone)/v11");
        h.run("click v11");
        if (cancel) {
          h.run("click cancel");
          h.untilScreen("modeSelect(Clone)/v11");
        }
        h.run("pause");
        // The token is the part after the first '=' of the waiting-list log line. Single also
        // fails the test unless joining was logged exactly once, so the cancelled run must still
        // have joined.
        var token = h.log.Single(l => l.StartsWith("Waiting list joined")).Split('=')[1];
        var started = h.log.Where(l => l.StartsWith("[android] background client started")).ToList();
        // A cancelled join must start no background client. Otherwise exactly one start line must
        // name the local host, port 5000 and the same token.
        if (cancel) Assert.Empty(started);
        else Assert.Equal($"[android] background client started: host 127.0.0.1, port 5000, token {token}", Assert.Single(started));
      }
    }
  }
}
