using System.Collections.ObjectModel;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional.Matching;
using game_general.Models.Game.HUD;
using game_general.Models.Game.World.Buildings;
using game_general.Models.Game.World.Props;
using game_general.Models.Game.World.Units;
using game_general.Utils.Algorithms;
using static game_general.Utils.Algorithms.Pathfinding;
using JetBrains.Annotations;
using Match = com.beltelor.TLPLib.Functional.Matching.Match;

namespace game_general.Models.Game.World {
  class SelectedPosition : UserSelection {
    public readonly Vect2 position;
    public readonly IRxVal<Ver<Grid>> rxWarpZone;
    public readonly HumanWarpables warpables;

    public SelectedPosition([NotNull] Vect2 position, [NotNull] IRxVal<Ver<Grid>> rxWarpZone, [NotNull] HumanWarpables warpables) {
      this.position = position;
      this.rxWarpZone = rxWarpZone;
      this.warpables = warpables;
    }

    public HudActions actions([NotNull] Player player, IRxVal<PlayerState> rxState) => HudActions.withCancel();

    /// <summary>
    /// Offers buying only when the cell lies inside the current warp zone; the zone is read at call
    /// time, not kept in sync.
    /// </summary>
    public Option<HudAction> contextualAction([NotNull] Player player, [NotNull] IRxVal<PlayerState> rxState) {
      var warpZone = rxWarpZone.value.value;
      if (!warpZone[position]) return F.none<HudAction>();
      var action = new ShowBuyPanelHudAction(position, rxWarpZone, rxState);
      return action.some<HudAction>();
    }
  }

  class SelectedPositionForWarp : UserSelection {
    public readonly Vect2 position;
    public readonly IRxVal<Ver<Grid>> rxWarpZone;
    public readonly ReadOnlyCollection<IWarpableObjStats> warpableUnits;
    public readonly ReadOnlyCollection<IWarpableObjStats> warpableBuildings;
    public readonly Option<IWarpableObjStats> selected;

    public SelectedPositionForWarp(
      Vect2 position, IRxVal<Ver<Grid>> rxWarpZone,
      ReadOnlyCollection<IWarpableObjStats> warpableUnits,
      ReadOnlyCollection<IWarpableObjStats> warpableBuildings,
      Option<IWarpableObjStats> selected = default(Option<IWarpableObjStats>)
    ) {
      this.position = position;
      this.rxWarpZone = rxWarpZone;
      this.warpableUnits = warpableUnits;
      this.warpableBuildings = warpableBuildings;
      this.selected = selected;
    }

    /// <summary>
    /// Returns a new selection and leaves this one unchanged, so the selection can be replaced as
    /// one value.
    /// </summary>
    public SelectedPositionForWarp withWarpable(IWarpableObjStats warpable) {
      return new SelectedPositionForWarp(position, rxWarpZone, warpableUnits, warpableBuildings, warpable.some());
    }

    /// <summary>
    /// Confirm is offered only after a warpable has been chosen.
    /// </summary>
    public HudActions actions(Player player, IRxVal<PlayerState> rxState) =>
      selected.fold(
        none: HudActions.withCancel,
        some: warpable => HudActions.withCancel(
          new ConfirmWarpHudAction(position, rxWarpZone, rxState, warpable)
        )
      );

    public Option<HudAction> contextualAction(Player player, IRxVal<PlayerState> rxState) {
      return F.none<HudAction>();
    }
  }

  /** This is a selected world object which has a user action menu. */
  class SelectedWObject : UserSelection {
    public readonly GameST game;
    public readonly WorldM world;
    public readonly IWObject obj;
    public readonly IRxVal<Data> pathfindingData;
    public readonly IRxVal<Option<SelectedWObjectTarget>> target;
    /// <summary>
    /// Raw target as set by the user; the public target drops it once it goes stale.
    /// </summary>
    readonly IRxRef<Option<SelectedWObjectTarget>> _target = RxRef.a(F.none<SelectedWObjectTarget>());

    public SelectedWObject(GameST game, WorldM world, IWObject obj) {
      this.game = game;
      this.world = world;
      this.obj = obj;
      pathfindingData = paths(game, world, obj);
      // A stored target counts only while it was computed for the source's current position and,
      // for attacks, while the target object still exists and the fighter can still attack.
      target = _target.zip(pathfindingData, obj.bounds)
        .map(tpl => tpl.ua((targetOpt, pfData, sourceBounds) => targetOpt.exists(t => 
          (t.calculatedForSource != sourceBounds.start ? false :
            t.attackData.fold(true, atkData => atkData.target.fold(
              tobj => world.getObj(tobj.id).isDefined && atkData.fighter.fighterObj.hasAttacks.value,
              // we do not know for sure we have no enemy-ownedObj occupying this place
              _ => true // but we also do not know we do, so say we don't for now.
            ))
          )
        )
        ? targetOpt
        : F.none<SelectedWObjectTarget>()
      ));
    }

    /// <summary>
    /// Paths are computed only for objects that move or fight and are owned by a friendly player;
    /// anything else gets empty data.
    /// </summary>
    static IRxVal<Data> paths(GameST game, WorldM world, IWObject obj) {
      var movable = F.opt(obj as IOwnedMovable);
      var fighter = F.opt(obj as IOwnedFighter);
      var ownedMovableFighter =
        F.these(movable, fighter)
          .filter(these => game.isFriendly(these.fold(a => a.ownedObj, a => a.ownedObj, (a, _) => a.ownedObj).owner.value));
      var res =
        ownedMovableFighter.map(t => t.map(a => a as IMovableObj, a => (IFighterObj) a));
      return res.isEmpty
        ? RxVal.cached(Data.empty)
        : Pathfinding.calculate(res.get, world.bounds, world.objects, world.visibilityGrid);
    }

    public void clearTarget() { _target.value = F.none<SelectedWObjectTarget>(); }
    public void setTarget(SelectedWObjectTarget target) { _target.value = target.some(); }

    public virtual HudActions actions(Player player, IRxVal<PlayerState> rxState) =>
      Match.match(obj)
        .returning<HudActions>()
        .whenU((Asteroid a) => HudActions.withCancel())
        .whenU((Extractor e) => {
          // An extractor is expected to sit on an asteroid; a missing one is logged, and cancel is
          // still offered.
          var asteroid = world.getObj<Asteroid>(e.position);
          return asteroid.fold(
            none: () => {
              Log.error($"Selected extractor @ {e.position} does not have asteroid below it!");
              return HudActions.withCancel();
            },
            some: a => HudActions.withCancel()
          );
        })
        .getOrElse(() => {
          // Capacity 4 is only a starting size for the list.
          var actions = F.emptyList<HudAction>(4);
          F.opt(obj as IOwnedObj).each(o => {
            // Special actions are added only for friendly objects; enemy and neutral ones get
            // cancel alone.
            if (game.isFriendly(o.ownedObj.owner.value)) {
              var specialHudActionO = F.opt(obj as ISpecialAction);
              specialHudActionO.each(o2 => o2.accept(new SpecialHudActionVisitor(rxState)).each(actions.Add));
            }
          });
          // Cancel is added last, after any special action.
          actions.Add(CancelHudAction.i);
          var opt = HudActions.a(actions);
          // When HudActions.a rejects the list, the error is logged and the menu falls back to
          // cancel only.
          return opt.fold(
            left: err => {
              Log.error(err);
              return HudActions.withCancel();
            },
            right: a => a
          );
        });

    class SpecialHudActionVisitor : ISpecialActionVisitor<Option<SpecialHudAction>> {
      readonly IRxVal<PlayerState> rxState;

      public SpecialHudActionVisitor(IRxVal<PlayerState> rxState) { this.rxState = rxState; }

      /// <summary>
      /// Extractor and warp gate have special actions, but no menu entry is created for them.
      /// </summary>
      public Option<SpecialHudAction> visit(Extractor model) => F.none<SpecialHudAction>();
      public Option<SpecialHudAction> visit(WarpGate model) => F.none<SpecialHudAction>();
      public Option<SpecialHudAction> visit(LaserTower model) =>
        (new LaserTowerSpecialHudAction(rxState, model)).some<SpecialHudAction>();
      public Option<SpecialHudAction> visit(Corvette model) =>
        (new CorvetteScoutHudAction(rxState, model)).some<SpecialHudAction>();
      public Option<SpecialHudAction> visit(RocketFrigate model) => act(model);
      public Option<SpecialHudAction> visit(RocketFrigateDeployed model) => act(model);
      public Option<SpecialHudAction> visit(WarpPrism model) => act(model);

      Option<SpecialHudAction> act(ISpecialAction model) => F.some(new SpecialHudAction(rxState, model));
    }

    public Option<HudAction> contextualAction(Player player, IRxVal<PlayerState> rxState) =>
      Match.match(obj)
        .returning<Option<HudAction>>()
        .@when((Asteroid a) =>
          (new WarpExtractorHudAction(a.position, world.warpZoneGrid, rxState, game.warpables.get<ExtractorStats>().get))
            .some<HudAction>()
          )
        .@when((Extractor e) => 
          world.getObj<Asteroid>(e.position).map(a => new AsteroidForceExtractHudAction(rxState, a, e) as HudAction))
        .getOrElse(() => {
          // Uses the validated target, so a stale or invalid one gives no move or attack action.
          var maybeTarget = target.value;
          return maybeTarget.map(t => 
            new MoveAttackConfirmationAction(obj, t, rxState) as HudAction
          );
        });
  }
}
