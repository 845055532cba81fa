/*
 * Covers registration in two ways. Through the running client, it goes from a refused login to a
 * stored account and then a relaunch. Directly on RegisterModel, it checks the password state and
 * the valid-input flag derived from the model's fields. openRegister seeds the server with a taken
 * name and opens the register screen, and the end-to-end tests start from there.
 */
using game_general.Models.Register;
using GameServer;
using UnityEngine;
using Xunit;

namespace Game.Tests {
  public class RegisterTests {
    // The create-account button works once connected: after a refused login.
    static Harness openRegister() {
      var h = new Harness();
      // The account is added while holding h.server.sync, the lock the server object exposes.
      // "taken" later drives the unavailable-name check.
      lock (h.server.sync) h.server.accounts.Add(new Account { name = "taken", password = "pw" });
      h.run("click existingAccount", "type username alice", "type password x", "click login");
      h.untilScreen("Bad username or password!");
      h.run("click createAccount");
      h.untilScreen("register(Clone)/status: \"Enter new username  Enter new password\"");
      return h;
    }

    [Fact]
    public void newPlayerRegistersAndLogsInWithTheStoredCredentials() {
      using (var h = openRegister()) {
        h.run("click back");
        Assert.DoesNotContain("register(Clone)", h.screen);
        h.run("click changeUser", "click createAccount", "type username taken");
        h.untilScreen("Username not available");
        h.run("type username alice");
        h.untilScreen("Username valid");
        h.run("type password secret", "type password2 secret", "click register");
        // Waits for the register screen to close rather than for a fixed text, then checks that
        // the server stored exactly the password typed.
        h.until(() => !h.screen.Contains("register(Clone)"), what: "register screen closed");
        Assert.Contains(h.server.accounts, a => a.name == "alice" && a.password == "secret");
        // Relaunching shows the credentials were kept, because the client comes back playing as
        // alice.
        h.relaunch();
        Assert.Contains("Playing as <b>alice</b>", h.screen);
        h.run("click startButton");
        h.untilScreen("modeSelect(Clone)");
      }
    }

    [Theory]
    [InlineData("", "", true, "EMPTY", false)]
    [InlineData("a", "b", true, "NOT_MATCH", false)]
    [InlineData("a", "a", false, "MATCH", false)]
    [InlineData("a", "a", true, "MATCH", true)]
    public void registerNeedsMatchingPasswordsAndAnAvailableName(string p1, string p2, bool available, string state, bool valid) {
      var m = new RegisterModel();
      m.password.value = p1;
      m.password2.value = p2;
      m.usernameState.value = available ? RegisterModel.UsernameState.AVAILABLE : RegisterModel.UsernameState.NOT_AVAILABLE;
      Assert.Equal(state, m.passwordState.value.ToString());
      Assert.Equal(valid, m.validInput.value);
    }

    [Fact]
    public void replyForAnOlderNameIsIgnored() {
      using (var h = openRegister()) {
        // The server answers for "taken" only after the field was emptied again.
        lock (h.server.sync) h.run("type username taken", "type username");
        // By now the late reply for "taken" has arrived. The status must still show the empty-name
        // prompt, so a reply for a name no longer in the field changes nothing.
        h.run("wait 0.5");
        Assert.Contains("register(Clone)/status: \"Enter new username", h.screen);
      }
    }
  }
}
