/*
 * Holds a spawner's fixed stats: base, size and ownership blocks, each set once through private
 * setters. There is no warp block, no kind tag and no accept.
 */
using System.Diagnostics;

namespace game_general.Models.Game.World.Buildings {
  class SpawnerStats :
    ISizedObjStats, IOwnedObjStats
  {
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    WObjectStatsPart _wObject;
    public WObjectStatsPart wObject {
      get => _wObject;
      private set => _wObject = value;
    }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    SizedObjStatsPart _sizedObj;
    public SizedObjStatsPart sizedObj {
      get => _sizedObj;
      private set => _sizedObj = value;
    }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    OwnedObjStatsPart _ownedObj;
    public OwnedObjStatsPart ownedObj {
      get => _ownedObj;
      private set => _ownedObj = value;
    }

    public SpawnerStats(WObjectStatsPart wObject, SizedObjStatsPart sizedObj, OwnedObjStatsPart ownedObj) {
      this.wObject = wObject;
      this.sizedObj = sizedObj;
      this.ownedObj = ownedObj;
    }
  }
}
