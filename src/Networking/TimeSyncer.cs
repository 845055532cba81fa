/*
 * Estimates the offset between the server and client clocks from timed round trips, keeping the
 * sample with the shortest measured delay. Each sample goes to improveData, which returns how many
 * seconds to wait before the next sync. adjustServerTime then shifts server timestamps onto the
 * client clock using the kept sample.
 */
using System;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;

namespace game_general.Networking {
  class TimeSyncer {
    public struct Data {
      public readonly DateTime clientSendTime;
      public readonly DateTime serverReceiveTime;
      public readonly DateTime clientReceiveTime;

      public Data(DateTime clientSendTime, DateTime serverReceiveTime, DateTime clientReceiveTime) {
        this.clientSendTime = clientSendTime;
        this.serverReceiveTime = serverReceiveTime;
        this.clientReceiveTime = clientReceiveTime;
      }

      /// <summary>
      /// Half the client-side elapsed time, used as the one-way delay estimate.
      /// </summary>
      public TimeSpan rtt => TimeSpan.FromMilliseconds(
        (clientReceiveTime - clientSendTime).TotalMilliseconds / 2.0
      );
      /// <summary>
      /// Example: send at 0 ms, server stamp at 1000 ms and reply at 200 ms give rtt 100 ms and
      /// diff 200-1000-100 = -900 ms.
      /// </summary>
      public TimeSpan clockDiff => clientReceiveTime - serverReceiveTime - rtt;

      public override string ToString() =>
        $"TimeSyncerData[rtt={rtt} diff={clockDiff} cst=[{clientSendTime}] srt=[{serverReceiveTime}] crt=[{clientReceiveTime}]]";
    }

    public delegate float WaitTimeFormula(int noBetterDataCallsCount);
    public static readonly WaitTimeFormula DefaultFormula = count => Math.Min(0.05f + .5f * count, 60);
    readonly WaitTimeFormula nextSyncFormula;

    readonly LogI log = Log.logger.scoped("TimeSyncer");
    Option<Data> bestData;
    int noBetterDataCalls;

    public TimeSyncer(TimeSyncer.WaitTimeFormula nextSyncFormula = null) {
      this.nextSyncFormula = nextSyncFormula ?? DefaultFormula;
      bestData = None._;
    }

    /// <returns>Time to wait in seconds from now to start next time sync.</returns>
    public float improveData(Data data) {
      // Only a strictly lower rtt replaces the kept sample; an equal one does not.
      var newData = bestData.isEmpty || data.rtt < bestData.get.rtt;
      if (newData) {
        log.info($"Improving time sync data from {bestData} to {data} at try {noBetterDataCalls + 1}");
        bestData = data.some();
        noBetterDataCalls = 0;
      }
      // The formula gets the count before it is incremented, so with the default formula the first
      // miss waits 0.05 s and the next waits 0.55 s, capped at 60 s.
      var ret = nextSyncFormula(noBetterDataCalls);
      log.info($"Next timesync in {ret}s");
      if (!newData) noBetterDataCalls++;
      return ret;
    }

    public DateTime adjustServerTime(DateTime serverTime) {
      // Until a first sample arrives, times are returned unchanged.
      if (!bestData.isDefined) return serverTime;
      else {
        var data = bestData.get;
        return serverTime + data.clockDiff;
      }
    }
  }
}
