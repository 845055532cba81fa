/*
 * Handles account registration over an established connection. Every change to the username sends
 * an availability check, and a reply updates the username state only if it matches the current
 * name. A register reply stores the new credentials and removes this controller. Pressing back
 * removes it as well.
 */
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using game_general.Models;
using game_general.Models.Login;
using game_general.Models.Register;
using game_general.Networking;
using game_general.Networking.Messages;
using static game_general.Networking.Messages.Management;
using game_general.Routing;
using game_general.Startup;
using game_general.Views.Login;

namespace game_general.Controllers {
  class RegisterController : EstablishedNetMsgController {
    readonly RegisterView view;
    readonly RegisterModel model = new RegisterModel();

    public RegisterController(
      Router router, UnityDeps deps, Client client, TimeSyncer timeSyncer
    ) : base(router, deps, client, timeSyncer) {
      view = addView(new RegisterView(deps.uiCanvas, deps.bindings.register.register, model));
      track(view.registerClicked.subscribe(_ => registerClicked()));
      track(model.username.subscribe(name => {
        // An empty name is marked EMPTY without asking the server.
        if (name == "") model.usernameState.value = RegisterModel.UsernameState.EMPTY;
        else {
          model.usernameState.value = RegisterModel.UsernameState.CHECKING;
          client.Send(CheckNameAvailability.CreateBuilder().SetName(name));
        }
      }));
      track(view.backClicked.subscribe(_ => {
        router.remove(this);
      }));
    }

    void registerClicked() {
      // A click does nothing unless the model reports valid input.
      if (model.validInput.value) doRegister();
    }

    void doRegister() {
      client.Send(Register.CreateBuilder()
        .SetUsername(model.username.value)
        .SetPassword(model.password.value)
        .SetEmail(model.email.value)
      );
    }

    public override bool handleMsg(Messages.FromServer msg) {
      if (!msg.HasManagement) return false;

      var managementMsg = msg.Management;
      if (managementMsg.HasCheckNameAvailability) {
        var resp = managementMsg.CheckNameAvailability;
        nameAvailability(resp.Name, resp.Available);
        return true;
      }
      if (managementMsg.HasRegister) {
        var resp = managementMsg.Register;
        register(resp.NewSessionToken);
        return true;
      }
      return false;
    }

    void register(string newSessionToken) {
      // The typed username is saved with the server's session token; only the stored preference is
      // written here.
      PrefValues.Login.credentials.write(new Models.Login.Credentials(
        model.username.value, new SessionToken(newSessionToken)
      ).some());
      router.remove(this);
    }

    void nameAvailability(string username, bool available) {
      // Stale replies are dropped. If the user types "ab" and then "abc", the reply for "ab" no
      // longer matches and is ignored.
      if (model.username.value == username) {
        model.usernameState.value =
          available ? RegisterModel.UsernameState.AVAILABLE : RegisterModel.UsernameState.NOT_AVAILABLE;
      }
    }
  }
}
