/*
 * Keeps the game world's object store and two world-sized bit grids (warp zone and visibility) as
 * reactive values, and turns the intended user selection into the actual selection. The
 * constructor fills the store, remembers a friendly warp gate, builds both grids and then wires
 * `selected` by mapping each kind of intended selection to its own reactive value. The targeting
 * cases compute attack paths from the selected object's pathfinding data and change that
 * selection's target as a side effect. Zone updates edit the shared Grid in place and then publish
 * a new wrapper holding the changed rectangle. Visibility updates also drop movable objects that
 * stand on cells that became invisible.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Functional.Matching;
using com.beltelor.TLPLib.Reactive;
using game_general.Models.Game.View;
using game_general.Models.Game.World.Buildings;
using game_general.Models.Game.World.Props;
using game_general.Utils.Algorithms;
using UnityEngine;
using Data = game_general.Utils.Algorithms.Pathfinding.Data;
using Node = game_general.Utils.Algorithms.Pathfinding.Node;
using Debug = UnityEngine.Debug;

namespace game_general.Models.Game.World {
  class WorldM {
    public enum AddedReason {
      DEFAULT,
      DEPLOYMENT
    }

    public enum RemovedReason { DEFAULT, VISIBILITY, DEPLOYMENT }

    // Bounds of the * whole world * Grids are usually smaller (they are smart enough to hold
    // only the smallest bounding rectangle around actually owned points in 'points' array.
    public readonly WBounds bounds;

    /// <summary>
    /// Read-only view of the store; changes go only through the constructor, add, remove and
    /// changeVisibility.
    /// </summary>
    public ROWorldObjs objects => _objects;
    private readonly WorldObjs _objects = new WorldObjs();

    public IRxDictObs<WObjID, IWObject> objectsObs => _objects.byIdObs;

    /// <summary>
    /// Each holds a Grid plus the rectangle changed by the last update; changeZoneOwnership edits
    /// the same Grid instance and then assigns a new wrapper.
    /// </summary>
    private readonly IRxRef<GridWithChangedBounds> _warpZone;
    private readonly IRxRef<GridWithChangedBounds> _visibility;

    /// <summary>
    /// Both map every new wrapper to a fresh Ver around the wrapper's grid, which stays the same
    /// mutated Grid instance after each zone change.
    /// </summary>
    public readonly IRxVal<Ver<Grid>> visibilityGrid, warpZoneGrid;

    public IRxVal<GridWithChangedBounds> warpZone => _warpZone;
    public IRxVal<GridWithChangedBounds> visibility => _visibility;

    // In some cases (when placing building for example) user might be using something else other then mouse to control position
    // for this reason we will try to find something walkable around intended position and if we find it - set it.
    public readonly IRxRef<Option<IntendedUserSelection>> intendedSelection = 
      RxRef.a(F.none<IntendedUserSelection>());

    public readonly IRxVal<Option<UserSelection>> selected;
    public readonly IRxVal<Option<SelectedWObject>> selectedWObject;

    public readonly IRxRef<Option<Focus>> focusedObject = RxRef.a(F.none<Focus>());
    public readonly Subject<OngoingAttack> attack = new Subject<OngoingAttack>();
    public readonly Subject<game_general.Models.Game.Events.WarpEvt> warpEvtInvoked = new Subject<game_general.Models.Game.Events.WarpEvt>();

    /// <summary>
    /// Set in the constructor; if several friendly warp gates are passed in, the last one seen
    /// wins.
    /// </summary>
    public readonly Option<WObjID> myWarpGateId = F.none<WObjID>();

    public WorldM(
      WBounds bounds, IEnumerable<IWObject> objects, IEnumerable<Vect2> warpZonePoints, IEnumerable<Vect2> visiblePoints,
      GameST game
    ) {
      this.bounds = bounds;
      foreach (var o in objects) {
        if (o is WarpGate) {
          var warpGate = (WarpGate) o;
          if (game.isFriendly(warpGate.ownedObj.owner.value)) {
            myWarpGateId = warpGate.id.some();
          }
        }
        _objects.Add(o);
      }
      // Grids are built after the store is filled and before `selected` is wired, because the
      // selection cases read warpZoneGrid and visibility.
      _warpZone = RxRef.a(grid(bounds, warpZonePoints));
      warpZoneGrid = warpZone.map(gwb => Ver.a(gwb.grid));
      _visibility = RxRef.a(grid(bounds, visiblePoints));
      visibilityGrid = visibility.map(gwb => Ver.a(gwb.grid));

      // Each intended selection maps to a reactive value of the resulting selection; when there is
      // no intent, or the case matches nothing, the result is a cached none.
      selected = intendedSelection.
        flatMap(opt => opt.map(intended => intended.match()
          .returning<IRxVal<Option<UserSelection>>>()
          .when<IntendedSelectedPosition>(iPos => RxVal.a(new Option<UserSelection>(new SelectedPosition(iPos.position, warpZoneGrid, game.warpables))))
          .when<IntendedSelectedPositionForWarp>(iPos => {
            // Units are offered as they are; buildings are offered without ExtractorStats entries.
            var warpable = game.warpables.itemsIn(WarpableGroup.UNIT);
            var warpableBuildigns = game.warpables.itemsIn(WarpableGroup.BUILDING)
              .Where(o => !(o is ExtractorStats))
              .ToList().AsReadOnly();
            return RxVal.a(
              new SelectedPositionForWarp(iPos.position, warpZoneGrid, warpable, warpableBuildigns, iPos.selected).some<UserSelection>()
            );
          })
          .when<IntendedSelectedWObject>(iObj => {
            // If the id is no longer in the store, the selection becomes none.
            var obj = getObj(iObj.objId);
            return RxVal.a(obj.map<UserSelection>(id => new SelectedWObject(game, this, id)));
          })
          .when<IntendedSelectedTarget>(iTarget => {
            var intendedObj = getObj(iTarget.objId);
            // Reads the selection as it stands before this intent, from inside the definition of
            // `selected` itself; targeting only proceeds when the intended object exists and a
            // world object is already selected.
            var selectedObj = selected.value.ofType<SelectedWObject>();
            if (intendedObj.isDefined && selectedObj.isDefined) {
              var obj = intendedObj.get;
              var sel = selectedObj.get;

              // Captured by the closures below, so once targeting is cancelled, later
              // re-evaluations stop changing the target and only return the current selection.
              var isTargetingActive = true;

              var fighterOpt = F.opt(obj as IOwnedFighter);

              // End cell of the previous attack, if any; the Vect2 branch updates it after every
              // evaluation.
              Option<Vect2> previousAttackPos =
                sel.target.value.flatMap(t => t.attackTargetCell);


              return iTarget.target
                // attack existing target, id is saved
                .fold(
                  // target existing obj.
                  delegate(WObjID targetId) {
                    var targetOpt = this.getObj(targetId);
                    var ownedOpt = targetOpt.ofType<IOwnedObj>();
                    var ownedFighter = ownedOpt.zip(fighterOpt);

                    return ownedFighter.map(t => t.ua(delegate(IOwnedObj target, IOwnedFighter fighter) {
                        // Only pathData is read in the body; the other zipped values are not used
                        // inside it.
                        return sel.pathfindingData.zip(fighter.fighterObj.hasAttacks, target.ownedObj.owner, visibility)
                        .map(t2 => {
                          return t2.ua(delegate(Data pathData, bool hasAttacks, OwnerID tOwner, GridWithChangedBounds vis) {
                            if (isTargetingActive) {
                              // When the target can be hit, the old path is reused if its end cell
                              // is within range of any cell of the target; with range 3 that means
                              // a squared distance of at most 9.
                              if (isTargetAttackable(game, pathData, fighter, target)) {
                                float range = fighter.fighterObj.stats.attackRange;
                                var attackTargetCell = getPreviosPathEndPoint(sel, pathData).filter(
                                  v => target.bounds.value.points().Any(p => p.lineSqrDistance(v) <= range * range)
                                )
                                .fold(
                                  () => target.bounds.value.points()
                                    .Where(pathData.isAttackable)
                                    .Aggregate(F.none<Vect2>(), (currentOpt, point) => currentOpt.fold(() => point.some(),
                                      current => pathData.distanceFor(point).get <= pathData.distanceFor(current).get
                                        ? point.some()
                                        : currentOpt))
                                    .flatMap(attackNode => pathData.pathFor(attackNode)),
                                  _ => sel.target.value.flatMap(so => so.path)
                                );

                                // The path may be none (for example when no attack cell has a
                                // path), but the attack data is always set.
                                sel.setTarget(new SelectedWObjectTarget(fighter.position,
                                  F.these<Path, SelectedWObjectTarget.AttackData>(attackTargetCell,
                                    new SelectedWObjectTarget.AttackData(fighter, new Either<IOwnedObj, Vect2>(target))
                                  )
                                ));
                              }
                              else {
                                // A target that is not attackable ends targeting for good in this
                                // evaluation chain.
                                isTargetingActive = false;
                                sel.clearTarget();
                              }
                            }

                            return selected.value;
                          } );
                        } );
                    } )).getOrElse(() => RxVal.a(F.none<UserSelection>()));
                  },
                  // target Vect2
                  delegate(Vect2 v) {
                    return sel.pathfindingData
                      .map(pathData => {
                        if (isTargetingActive) {
                          // Node for the clicked cell in the current pathfinding data; none means
                          // the cell is not in the data.
                          var node = pathData.data.get(v);
                          var attackable = node
                            .filter(n => n.isAttackable);

                          var atkPos = getPreviosPathEndPoint(sel, pathData);
                          // Cells outside the visibility grid count as not visible.
                          var wasVisible = visibilityGrid.value.value.get(v).getOrElse(false);

                          // The old path is kept only if the clicked cell is attackable and lies
                          // within attack range of the old path's end; otherwise a fresh path to
                          // the clicked cell is used.
                          var path = atkPos.zip(fighterOpt)
                            .filter(delegate(Tpl<Vect2, IOwnedFighter> t) {
                              var preceding = t._1;
                              var fighter = t._2;
                              var range = fighter.fighterObj.stats.attackRange;
                              var isInRange = preceding.lineSqrDistance(v) <= range * range;
                              return attackable.isSome && isInRange;
                            })
                            .fold(() => pathData.pathFor(v),
                              _ => sel.target.value.flatMap(so => so.path));

                          // A cell that is not attackable becomes a move target (only when a path
                          // exists); an attackable one becomes an attack on that position from the
                          // selected object.
                          attackable
                            .voidFold(() => { path.each(p => sel.setTarget(new SelectedWObjectTarget(p))); },
                              att => sel.setTarget(new SelectedWObjectTarget(obj.position,
                                  F.these<Path, SelectedWObjectTarget.AttackData>(path,
                                    new SelectedWObjectTarget.AttackData((IOwnedFighter) obj, new Either<IOwnedObj, Vect2>(v))
                                )))
                            );

                          var isPreviousAttackPos = previousAttackPos.exists(p => p == v);
                          // Targeting ends after attacking a visible cell, after clicking a cell
                          // with no node, after clicking the object's own cell, or after a second
                          // click on the previous attack cell once it is no longer attackable.
                          if ((wasVisible && attackable.isSome) ||
                              ((node.isEmpty && attackable.isEmpty) ||
                               v == obj.position)
                              || (isPreviousAttackPos && attackable.isEmpty)) {
                            isTargetingActive = false;
                            sel.clearTarget();
                          }

                          // Remembered only for attackable cells, so a click on a non-attackable
                          // cell resets it to none.
                          previousAttackPos = attackable.map(_ => v);
                        }

                        return selected.value;
                      });
                  } );
            }
            else {
              // Keeps the current selection unchanged when there is nothing to target with.
              return RxRef.a(selected.value);
            }
          })
          .getOrElse(() => RxVal.cached(F.none<UserSelection>()))
        )
        .getOrElse(() => RxVal.cached(F.none<UserSelection>()))
      );

      // Narrows the selection to world-object selections; positions give none.
      selectedWObject = selected.map(opt => opt.ofType<SelectedWObject>());
    }

    /// <summary>
    /// Gives the end cell of the current target's path, but only while every node of that path
    /// still maps to a non-attackable node in the new data; it gives none when there is no target
    /// or path, or when any node is missing.
    /// </summary>
    private static Option<Vect2> getPreviosPathEndPoint(SelectedWObject sel, Data pathData)
    {
      return sel.target.value
        .flatMap(
          st => st.path.filter(oldPath => oldPath.nodes.All(
            // all nodes in path are still walkable
            pos => pathData.data.get(pos)
              .exists(n => !n.isAttackable) ))
          .map(oldPath => oldPath.target));
    }

    //returns true when obj has attacks, belongs to selected fighter
    //target isnt ours and target is visible and attackable
    public bool isTargetAttackable(GameST game, Data pathData, IOwnedFighter fighter, IOwnedObj target) {
      // Visibility is read from the current visibility grid, so a target with even one visible
      // cell counts.
      return fighter.fighterObj.hasAttacks.value &&
        game.isFriendly(fighter.ownedObj.owner.value) &&
        !game.areFriends(fighter.ownedObj.owner.value, target.ownedObj.owner.value) &&
        target.bounds.value.points().Any(pathData.isAttackable) &&
        target.bounds.value.points().Any(v => visibility.value.grid[v]);
    }

    //returns true if obj has attacks and there are available targets - enemies visible and in range
    public bool hasAvailableTargets(GameST game, IOwnedFighter fighter)
    {
      if (!fighter.fighterObj.hasAttacks.value) return false;

      // Attack data is built only from the positions that addAttackPositions adds around the
      // fighter's bounds start, not from the selection's pathfinding data.
      var atkPositions = new Dictionary<Vect2, Node>();
      Pathfinding.addAttackPositions(atkPositions, fighter, fighter.bounds.value.start, visibilityGrid.value.value);
      var pathData = new Data(atkPositions);

      // The first owned object that is not a friend and is both attackable and visible ends the
      // scan.
      foreach (IOwnedObj i in objects.OfType<IOwnedObj>())
      {
        if (!game.areFriends(fighter.ownedObj.owner.value, i.ownedObj.owner.value) &&
            i.bounds.value.points().Any(pathData.isAttackable) &&
            i.bounds.value.points().Any(v => visibility.value.grid[v]))
        {
          return true;
        }
      }

      return false;
    }

    public void changeWarpZone(IList<Vect2> canWarp, IList<Vect2> cannotWarp) => changeZoneOwnership(_warpZone, canWarp, cannotWarp);

    /// <summary>
    /// The grid is updated first; after that, each movable object whose position equals a newly
    /// invisible cell is removed, while objects that are not IMovableObj stay.
    /// </summary>
    public void changeVisibility(IList<Vect2> visible, IList<Vect2> invisible) {
      changeZoneOwnership(_visibility, visible, invisible);
      foreach (var point in invisible) {
        var removed = _objects.SelectMany(
          a => F.opt(a as IMovableObj).filter(o => o.position == point).asEnum
        );

        // The matches are copied to a list before removing, so the store is not changed while it
        // is being enumerated.
        foreach (var o in removed.ToList()) _objects.Remove(o.id);
      }
    }

    private static GridWithChangedBounds grid(WBounds bounds, IEnumerable<Vect2> points) {
      // The grid covers the whole world bounds and starts all false; only the given points are
      // set, and the initial wrapper carries no changed rectangle.
      var grid = new Grid(bounds, new BitArray(bounds.size.linearSize));
      changeZoneArr(grid, points, true);
      return new GridWithChangedBounds(grid, F.none<WBounds>());
    }

    private static void changeZoneOwnership(IRxRef<GridWithChangedBounds> rxRef, IList<Vect2> owned, IList<Vect2> unowned) {
      var grid = rxRef.value.grid;
      // At least one of the two lists must be non-empty, because the seed reads element 0 of one
      // of them.
      WBounds newBBox = (WBounds) (owned.Count > 0 ? owned[0] : unowned[0]);
      // Make new bounding box bigger, so that it would cover both existing points
      // points defined in 'owned' and 'unowned'
      newBBox = owned.Aggregate(newBBox, (current, v) => current.boundingBox((WBounds) v));
      newBBox = unowned.Aggregate(newBBox, (current, v) => current.boundingBox((WBounds) v));

      // Made relative to the grid's start: a grid starting at (10,5) and a changed box from (12,7)
      // to (14,9) give (2,2) to (4,4).
      var changedBBox = new WBounds(newBBox.start - grid.bounds.start, newBBox.end - grid.bounds.start);

      changeZoneArr(grid, owned, true);
      // Unowned points are written last, so a point in both lists ends up false.
      changeZoneArr(grid, unowned, false);

      // Assigning a new wrapper publishes the change even though the Grid instance is the same
      // one.
      rxRef.value = new GridWithChangedBounds(grid, changedBBox.some());
    }

    private static void changeZoneArr(Grid grid, IEnumerable<Vect2> points, bool owned) {
      foreach (var p in points) grid[p] = owned;
    }

    public Option<IWObject> getObj(WObjID id) => _objects.get(id);

    /// <summary>
    /// The full object listing is added to the error only in debug builds.
    /// </summary>
    public Either<string, IWObject> getObjE(WObjID id) => getObj(id).toEither(
      () => $"not found: id={id}{(Debug.isDebugBuild ? $": objects={objects}" : "")}"
    );

    /// <summary>
    /// Fails with the not-found message, or with a type message when the object exists but is not
    /// an A.
    /// </summary>
    public Either<string, A> getObj<A>(WObjID id) where A : class, IWObject => getObjE(id).flatMapRight(
      obj => F.opt(obj as A).toEither(() => $"{obj} [id={id}] is not {typeof(A)}")
    );

    public Option<IWObject> getObj(Vect2 vect2) => getObj<IWObject>(vect2);

    /// <summary>
    /// Objects at the cell are sorted by selection priority, highest first, and the first one that
    /// is an A is returned; a cell with no objects gives none.
    /// </summary>
    public Option<A> getObj<A>(Vect2 vect2) where A : class {
      var maybeObjs = _objects.get(vect2);
      var maybeObjArr = maybeObjs.map(sortedBySelectionPriority);
      return maybeObjArr.flatMap(hs => hs.collectFirst(a => F.opt(a as A)));
    }

    private int getSelectionPriority(IWObject obj) {
      // Asteroids are checked first, so an asteroid gets 1 even if it blocks movement; other
      // blocking objects get 10 and non-blocking ones get 0.
      if (obj is Asteroid) return 1;
      else if (!obj.wObjectStats.wObject.blocksMovement) return 0;
      else return 10;
    }

    /// <summary>
    /// An existing id is left in place and false is returned; nothing is replaced.
    /// </summary>
    public bool add(IWObject obj) {
      var maybeObj = _objects.get(obj.id);
      return maybeObj.fold(() => {
        _objects.Add(obj);
        return true;
      }, _ => false);
    }

    public bool remove(WObjID id) {
      // Before removing, any intent that names the object is cleared; this reassignment makes
      // `selected` re-evaluate.
      intendedSelection.value.each(
        sel => sel.match()
        .returning<Unit>()
        .doWhen<IntendedSelectedWObject>(iwo =>
        {
          if(iwo.objId == id)
          {
            intendedSelection.value = F.none<IntendedUserSelection>();
          }
        })
        .doWhen<IntendedSelectedTarget>(iatt =>
        {
          if(iatt.objId == id)
          {
            intendedSelection.value = F.none<IntendedUserSelection>();
          }
          // If the removed object was the attack target, the intent falls back to simply selecting
          // the attacker.
          iatt.target.leftValue.each(tid =>
            {
              if(tid == id)
              {
                intendedSelection.value = ((IntendedUserSelection)new IntendedSelectedWObject(iatt.objId)).some();
              }
            });
        })
      );

      return _objects.Remove(id);
    }

    private IWObject[] sortedBySelectionPriority(IEnumerable<IWObject> hs) {
      var ha = hs.ToArray();
      // o2 minus o1 sorts in descending order: priorities 0, 10, 1 come out as 10, 1, 0.
      Array.Sort(ha, (o1, o2) => getSelectionPriority(o2) - getSelectionPriority(o1));
      return ha;
    }

  }
}
