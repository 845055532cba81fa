/*
 * Keeps the world's objects by id, together with a spatial index from each tile coordinate to the
 * ids whose bounds cover it. Add fills the index and subscribes to the object's position changes.
 * On each change, the object's old cells are cleared and its new ones filled, and the change is
 * then republished. Remove unsubscribes and clears the object's cells. Cell sets are never
 * deleted, so lookups treat an empty set as absent.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using static game_general.Networking.Messages.Game;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game.World {
  internal class WorldObjs : ROWorldObjs, IEnumerable<IWObject> {
    /// <summary>
    /// A reactive dictionary, so observers of byIdObs see additions and removals.
    /// </summary>
    private readonly RxDict<WObjID, IWObject> byId = new RxDict<WObjID, IWObject>();
    /// <summary>
    /// One subscription per object id; Dictionary.Add throws on a duplicate id.
    /// </summary>
    private readonly Dictionary<WObjID, ISubscription> positionTrackingSubscriptions =
      new Dictionary<WObjID, ISubscription>();

    /// <summary>
    /// Entries are created on first use and never removed, so empty sets remain.
    /// </summary>
    private readonly Dictionary<Vect2, HashSet<WObjID>> byCoord = new Dictionary<Vect2, HashSet<WObjID>>();

    public IRxDictObs<WObjID, IWObject> byIdObs { get { return byId; } }

    private readonly Subject<Tpl<IWObject, WObject.PositionChange>> _positionChanges =
      new Subject<Tpl<IWObject, WObject.PositionChange>>();
    public com.beltelor.TLPLib.Reactive.IObservable<Tpl<IWObject, WObject.PositionChange>> positionChanges { get { return _positionChanges; } }

    public override string ToString() {
      return $"WorldObjs[\n  byId: {byId.asString()},\n  byCoord: {byCoord.asString()}\n]";
    }

    public Option<IWObject> get(WObjID id) { return byId.get(id); }

    HashSet<WObjID> getOrCreate(Vect2 vect) {
      // Creates and stores the set the first time a coordinate is written.
      return byCoord.get(vect).getOrElse(() => {
        var hs = new HashSet<WObjID>();
        byCoord.Add(vect, hs);
        return hs;
      });
    }

    Option<HashSet<WObjID>> getIds(Vect2 vect) {
      // An empty set counts as no entry, for example a cell an object has just left.
      return byCoord.get(vect).filter(hs => hs.Count != 0);
    }

    public Option<IEnumerable<IWObject>> get(Vect2 vect2) {
      // The indexer relies on every id in a cell being in byId, which Remove keeps true by
      // clearing cells. The Select is lazy.
      return getIds(vect2).map(hs => hs.Select(id => byId[id]));
    }

    public bool contains(Vect2 vect2) { return getIds(vect2).isDefined; }

    /// <summary>
    /// Returns false for an empty cell without calling the predicate.
    /// </summary>
    public bool contains(Vect2 vect2, Fn<IWObject, bool> predicate) =>
      get(vect2).fold(false, e => e.Any(o => predicate(o)));

    /// <summary>
    /// Tracking runs before the id is added to byId, so the index is already filled when byIdObs
    /// observers hear of the object.
    /// </summary>
    public void Add(IWObject wObject) {
      trackPositions(wObject);
      byId.Add(wObject.id, wObject);
    }

    private void trackPositions(IWObject wObject) {
      setPositions(wObject);
      positionTrackingSubscriptions.Add(
        wObject.id,
        wObject.positionChanges.subscribe(change => {
            // Old cells come from boundsAt(previousPosition), because the current bounds already
            // reflect the new position. The push comes last, so subscribers see an up-to-date
            // index.
            clearPositions(wObject.id, wObject.boundsAt(change.previousPosition));
            setPositions(wObject);
            _positionChanges.push(F.t(wObject, change));
          }
        )
      );
    }

    void clearPositions(WObjID id, WBounds bounds) {
      foreach (var p in bounds.points()) {
        getIds(p).each(hs => hs.Remove(id));
      }
    }

    void setPositions(IWObject wObject) {
      foreach (var p in wObject.bounds.value.points()) getOrCreate(p).Add(wObject.id);
    }

    /// <summary>
    /// Returns false when the id is unknown and true once the object is unsubscribed, unindexed and
    /// removed.
    /// </summary>
    public bool Remove(WObjID id) {
      var ioptObj = get(id);
      if (ioptObj.isEmpty) return false;
      var obj = ioptObj.get;
      untrackPositions(obj);
      byId.Remove(id);
      return true;
    }

    private void untrackPositions(IWObject wObject) {
      // This indexer would throw on a missing id, but Remove calls it only after get has found the
      // object.
      positionTrackingSubscriptions[wObject.id].unsubscribe();
      positionTrackingSubscriptions.Remove(wObject.id);
      // Clears the object's cells using its current bounds.
      clearPositions(wObject.id, wObject.bounds.value);
    }

    /// <summary>
    /// Enumerates the objects in byId's value order.
    /// </summary>
    public IEnumerator<IWObject> GetEnumerator() { return byId.Values.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
  }
}
