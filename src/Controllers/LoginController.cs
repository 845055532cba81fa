/*
 * Drives login as a chain of controllers that hand off through the router. LoginController opens
 * the connection, ConnectedCheckingVersionController compares the server's protocol checksum, and
 * ConnectedLoginController logs in or auto-registers before handing over to ManagementController.
 * Each stage adds its successors to the router and then removes itself, passing the same
 * LoginModel and LoginView along. The view is untracked before a stage removes itself and is
 * re-added by the next stage with addView. Every stage writes model.connectionState so the view
 * can show progress.
 */
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using game_general.Models;
using game_general.Models.Login;
using game_general.Networking.Messages;
using static game_general.Networking.Messages.Management;
using game_general.Routing;
using game_general.Startup;
using game_general.Views.Login;
using UnityEngine;
using Client = game_general.Networking.Client;
using game_general.Networking;

namespace game_general.Controllers {
  class LoginController : Controller {
    public readonly LoginModel model;
    readonly LoginView view;
    private readonly LaunchMode launchMode;

    public LoginController(Router router, UnityDeps deps, LaunchMode launchMode) : base(router, deps) {
      this.launchMode = launchMode;
      deps.analytics.AppView("Login");
      model = new LoginModel(
        PrefValues.Login.showDevOptions.read,
        PrefValues.Login.hostname.read,
        PrefValues.Login.credentials.read
      );
      view = addView(new LoginView(
        deps.uiCanvas, deps.bindings.login.login, model
      ));
      // In NORMAL mode login waits for the button; any other launch mode connects at once with the
      // stored hostname.
      if (launchMode == LaunchMode.NORMAL)
        track(view.loginClicked.subscribe(_ => loginClicked()));
      else loginClicked();
    }

    void loginClicked() {
      // The hostname is persisted before connecting, so it is kept even when the connection fails.
      PrefValues.Login.hostname.write(model.hostname.value);
      doConnect();
    }

    void doConnect() {
      var hostname = model.hostname.value;
      // The port is fixed at 5000, the same value the failure warning reports.
      var addr = new InetAddr(hostname, 5000);
      model.connectionState.value = LoginModel.ConnectionState.CONNECTING;
      // On success the watcher and the version-check stage are added before this controller is
      // removed. On failure the controller stays in the router with state CANNOT_CONNECT.
      Client.connect(addr).onComplete(t =>
      t.voidFold(
        client => {
          model.connectionState.value = LoginModel.ConnectionState.CONNECTED;
          router.add(new ConnectionWatcherController(router, deps, client));
          router.add(new ConnectedCheckingVersionController(router, deps, client, model, view, launchMode));
          untrackView(view);
          router.remove(this);
        },
        ex => {
          Log.warn($"Error while connecting to {hostname}:5000");
          Log.warn(ex);
          model.connectionState.value = LoginModel.ConnectionState.CANNOT_CONNECT;
        }
      ));
    }
  }

  class ConnectedCheckingVersionController : NetMsgController {
    readonly LoginModel model;
    readonly LoginView view;
    private readonly LaunchMode launchMode;

    public ConnectedCheckingVersionController(
      Router router, UnityDeps deps, Client client,
      LoginModel model, LoginView view, LaunchMode launchMode
    ) : base(router, deps, client) {
      this.model = model;
      this.view = view;
      this.launchMode = launchMode;
      addView(view);
      model.connectionState.value = LoginModel.ConnectionState.CHECKING_VERSION;
      // The version request is sent from the constructor, and the reply arrives in handleMsg.
      client.Send(Messages.ProtoVersionCheck.Types.FromClient.CreateBuilder());
    }

    public override bool handleMsg(Messages.FromServer msg) {
      // Returning false leaves messages that are not version checks to other controllers.
      if (!msg.HasProtoVersionCheck) return false;
      // The checksum must match this constant exactly. Any other value keeps this controller in
      // place in BAD_VERSION state.
      var versionMatches =
        msg.ProtoVersionCheck.Checksum == "19655f377d63ff55856f3c91b746a058";
      if (versionMatches) {
        model.connectionState.value = LoginModel.ConnectionState.VERSION_MATCHES;
        // One TimeSyncer is shared by the time-sync controller and the login stage, which passes
        // it on to later stages.
        var timeSyncer = new TimeSyncer(null);
        router.add(new TimeSyncerController(router, deps, client, timeSyncer));
        router.add(new ConnectedLoginController(
          router, deps, client, timeSyncer, model, view, launchMode
        ));
        untrackView(view);
        router.remove(this);
      }
      else {
        model.connectionState.value = LoginModel.ConnectionState.BAD_VERSION;
      }
      return true;
    }
  }

  class ConnectedLoginController : EstablishedNetMsgController {
    readonly LoginModel model;
    private readonly LaunchMode launchMode;

    public ConnectedLoginController(
      Router router, UnityDeps deps, Client client, TimeSyncer timeSyncer,
      LoginModel model, LoginView view, LaunchMode launchMode
    ) : base(router, deps, client, timeSyncer) {
      this.model = model;
      this.launchMode = launchMode;
      addView(view);
      track(view.binding.credentials.createAccount.button.uiClick().subscribe(_ =>
        router.add(new RegisterController(router, deps, client, timeSyncer))
      ));
      // With no stored credentials the client auto-registers; otherwise it logs in with the stored
      // ones.
      model.credentials.value.voidFold(autoregister, doLogin);
    }

    void autoregister() {
      model.connectionState.value = LoginModel.ConnectionState.CREATING_ACCOUNT;
      client.Send(AutoRegister.CreateBuilder());
    }

    void doLogin(Models.Login.Credentials credentials) {
      client.Send(Login.CreateBuilder().SetCredentials(Msg.write(credentials)));
    }

    public override bool handleMsg(Messages.FromServer msg) {
      if (!msg.HasManagement || !msg.Management.HasLogin) return false;

      var managementMsg = msg.Management;
      var login = managementMsg.Login;
      // A login reply without data sets BAD_CREDENTIALS and leaves this controller in the router.
      if (!login.HasData) {
        model.connectionState.value = LoginModel.ConnectionState.BAD_CREDENTIALS;
      }
      else {
        var data = login.Data;
        model.connectionState.value = LoginModel.ConnectionState.LOGGED_IN;
        model.credentials.value = new Models.Login.Credentials(
          data.Username,
          new SessionToken(data.SessionToken)
      ).some();
        PrefValues.Login.credentials.write(model.credentials.value);
        PrefValues.Login.autogenerated.write(data.Autogenerated);

        router.add(new ManagementController(
          router, deps, client, timeSyncer, Msg.parse(data.Id), launchMode
        ));
        router.remove(this);
      }
      return true;
    }
  }
}
