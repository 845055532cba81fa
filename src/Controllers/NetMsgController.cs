using game_general.Networking;
using game_general.Networking.Messages;
using static game_general.Networking.Messages.Messages;
using game_general.Routing;
using game_general.Startup;

namespace game_general.Controllers {
  /// <summary>
  /// Controller that can handle basic network messages.
  /// </summary>
  abstract class NetMsgController : Controller, IServerMessageHandler {
    protected readonly Client client;

    protected NetMsgController(Router router, UnityDeps deps, Client client) : base(router, deps) {
      this.client = client;
    }

    /// <summary>
    /// This returns true when the message was handled by this controller.
    /// </summary>
    public abstract bool handleMsg(FromServer msg);
  }

  /// <summary>
  /// Net msg controller after server has given us enough state to setup the game.
  /// </summary>
  abstract class EstablishedNetMsgController : NetMsgController {
    /// <summary>
    /// The TimeSyncer is only available once the server has sent enough state, so only established
    /// controllers carry it.
    /// </summary>
    protected readonly TimeSyncer timeSyncer;

    protected EstablishedNetMsgController(Router router, UnityDeps deps, Client client, TimeSyncer timeSyncer) : base(
      router, deps, client
    ) {
      this.timeSyncer = timeSyncer;
    }
  }
}
