using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests {
  public class LoginTests {
    [Fact]
    public void newPlayerLogsInWithAnAutoRegisteredAccount() {
      using (var h = new Harness()) {
        h.untilScreen("startButton");
        h.run("click startButton");
        h.untilScreen("modeSelect(Clone)/v11");
        Assert.Single(h.server.accounts);
        Assert.True(PlayerPrefs.GetString("p-login-credentials", "") != "");
      }
    }
  }
}
