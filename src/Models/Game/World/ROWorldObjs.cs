/*
 * Read-only view of the world's objects. It is enumerable, observable by ID, and streams position
 * changes paired with the object that moved. Lookups by ID or by position return Option, and
 * contains can filter a position's occupants with a predicate.
 */
using System;
using System.Collections.Generic;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Utilities;

namespace game_general.Models.Game.World {
  interface ROWorldObjs : IEnumerable<IWObject> {
    IRxDictObs<WObjID, IWObject> byIdObs { get; }
    com.beltelor.TLPLib.Reactive.IObservable<Tpl<IWObject, WObject.PositionChange>> positionChanges { get; }
    Option<IWObject> get(WObjID id);
    Option<IEnumerable<IWObject>> get(Vect2 vect2);
    bool contains(Vect2 vect2);
    bool contains(Vect2 vect2, Fn<IWObject, bool> predicate);
  }
}
