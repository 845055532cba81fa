/*
 * Lookup over warpable object stats: every entry in a group, or a single one by type.
 */
using System.Collections.ObjectModel;
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game.World {
  interface HumanWarpables {
    ReadOnlyCollection<IWarpableObjStats> itemsIn(WarpableGroup group);
    Option<T> get<T>() where T : IWarpableObjStats;
  }
}
