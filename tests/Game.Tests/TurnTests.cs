using System.Linq;
using Xunit;

namespace Game.Tests {
  public class TurnTests {
    // Logs in, opens 1v1 and waits until the game against a Bot is on screen.
    internal static Harness inGame() {
      var h = new Harness();
      h.untilScreen("startButton");
      h.run("click startButton");
      h.untilScreen("modeSelect(Clone)/v11");
      h.run("click v11");
      // Allows 20 seconds here, not the default 10, for the world to appear.
      h.untilScreen("world objects", 20);
      // The camera settles on the warp gate first.
      h.run("wait 3");
      return h;
    }

    [Fact]
    public void playerSelectsMovesAttacksAndEndsTurn() {
      using (var h = inGame()) {
        h.run("cell 4 3");
        h.untilScreen("selected: Wasp at (4,3), movement 5000");
        // Clicking the selected unit's cell again clears the selection.
        h.run("cell 4 3");
        Assert.DoesNotContain("selected:", h.screen);
        // The first click on an empty cell only plans the path; the second click on that cell
        // makes the move.
        h.run("cell 4 3", "cell 8 4");
        h.untilScreen("target This(Path[");
        h.run("cell 8 4");
        h.untilScreen("selected: Wasp at (8,4), movement 586");
        h.untilScreen("actions: 4");
        h.run("click autoPass");
        h.untilScreen("actions: 5");
        // The enemy Wasp at (11,8) is out of range: clicking it plans a move and an attack.
        h.run("cell 8 4", "cell 11 8");
        h.untilScreen("target Both(Path[");
        h.run("cell 11 8");
        h.untilScreen("Wasp at (10,7) owner");
        // Passes once the full-health line for that Wasp is gone, without checking its new hp.
        h.until(() => !h.screen.Contains("Wasp at (11,8) owner Bot hp 6/6"), what: "the Bot's Wasp hit");
      }
    }

    [Fact]
    public void nextUnitStepsThroughTheReadyUnitsAgainEachTurn() {
      using (var h = inGame()) {
        // The order in which nextUnit walks through the player's ready units.
        foreach (var unit in new[] { "Corvette at (4,1)", "Wasp at (4,3)", "Scout at (1,4)" }) {
          h.run("click nextUnit");
          h.untilScreen("selected: " + unit);
        }
        h.run("click nextUnit");
        h.untilScreen("infoOnTop/text: \"No more ready units!\"");
        h.run("click autoPass");
        // Reaching 60 resources marks the new turn, after which nextUnit starts again from the
        // Corvette.
        h.untilScreen("resources: 60");
        h.run("click nextUnit");
        h.untilScreen("selected: Corvette at (4,1)");
      }
    }

    [Fact]
    public void playerWarpsAnExtractorOntoAnAsteroidAndForceExtracts() {
      using (var h = inGame()) {
        h.run("cell 3 0");
        h.untilScreen("selected: Asteroid at (3,0)");
        h.run("click clickZone");
        h.untilScreen("Extractor at (3,0) owner");
        h.untilScreen("resources: 30");
        // Warping in takes the extractor two turns; each turn gives 10 resources.
        h.run("click autoPass");
        h.untilScreen("resources: 40");
        h.run("click autoPass");
        h.untilScreen("resources: 50");
        h.run("cell 3 0");
        h.untilScreen("selected: Extractor at (3,0)");
        h.run("click clickZone");
        // Forcing extraction takes the total from 50 to 52.
        h.untilScreen("Asteroid at (3,0) resources 98");
        h.untilScreen("resources: 52");
      }
    }
  }
}
