/*
 * Indexes warpable stats two ways: by the group of each one's warpableObj, and by the concrete
 * runtime type of the stats object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game.World {
  class HumanWarpablesBuilder : HumanWarpables {
    readonly Dictionary<WarpableGroup, List<IWarpableObjStats>> groups = new Dictionary<WarpableGroup, List<IWarpableObjStats>>();
    readonly Dictionary<Type, IWarpableObjStats> warpables = new Dictionary<Type, IWarpableObjStats>();

    public HumanWarpablesBuilder(IEnumerable<IWarpableObjStats> warpableStats) {
      foreach (var stats in warpableStats) {
        warpablesFor(stats.warpableObj.group).Add(stats);
        // A second stats of the same type replaces the first here, but both stay in their group
        // list.
        warpables[stats.GetType()] = stats;
      }
    }

    public ReadOnlyCollection<IWarpableObjStats> itemsIn(WarpableGroup group) =>
      warpablesFor(group).AsReadOnly();

    /// <summary>
    /// The key is typeof(T) exactly, so asking for a base class or interface finds nothing.
    /// </summary>
    public Option<T> get<T>() where T : IWarpableObjStats =>
      warpables.get(typeof (T)).map((IWarpableObjStats stats) => (T) stats);

    List<IWarpableObjStats> warpablesFor(WarpableGroup group) {
      // An unknown group gets a new empty list stored, so itemsIn never returns null.
      if (!groups.ContainsKey(group)) groups[group] = new List<IWarpableObjStats>();
      return groups[group];
    }
  }
}
