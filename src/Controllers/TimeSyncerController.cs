/*
 * Keeps the clock synced. A first time-sync request goes out on creation, each reply is fed to the
 * shared TimeSyncer, and the next request is scheduled after the delay it returns.
 */
using System.Linq;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Logger;
using game_general.Networking;
using game_general.Networking.Messages;
using game_general.Routing;
using game_general.Startup;

namespace game_general.Controllers {
  class TimeSyncerController : EstablishedNetMsgController {
    public TimeSyncerController(
      Router router, UnityDeps deps, Client client, TimeSyncer timeSyncer
    ) : base(router, deps, client, timeSyncer) {
      client.Send(Msg.timesync);
    }

    public override bool handleMsg(Messages.FromServer msg) {
      if (!msg.HasTimeSync) return false;

      var data = Msg.parse(msg.TimeSync);
      var nextSyncIn = timeSyncer.improveData(data);
      ASync.WithDelay(nextSyncIn, sendTimesyncReq);
      return true;
    }

    void sendTimesyncReq() {
      // Prevent timesync reqs from being spammed after this controller was removed.
      if (router.controllers.All(c => c != this)) {
        Log.info("Not sending timesynq request because we are not in router controllers list.");
      }
      else client.Send(Msg.timesync);
    }
  }
}
