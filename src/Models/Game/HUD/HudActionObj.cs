/*
 * Defines the HUD actions a player can pick, and how each one reports, as a live value, why it
 * can't run right now. Each action exposes invalidity: a reactive optional reason, where none
 * means the action is allowed. Invalidity is built from the warp-zone grid, the player state and
 * the target object's own state. Checks are chained with orElse, so the first failing check is the
 * reason shown. Subclasses extend the rules by zipping base.invalidity with more sources. Actions
 * that aim at a cell also answer isTargetAtPosition.
 */
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Utilities;
using UnityEngine;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using game_general.Models.Game.World.Props;
using game_general.Models.Game.World.Units;
using game_general.Utils;

namespace game_general.Models.Game.HUD {
  /// <summary>
  /// Holds one shared value that never carries a reason, so actions that are always allowed can
  /// return it instead of building their own.
  /// </summary>
  static class HudActionObj {
    public static readonly IRxVal<Option<HudActionInvalidity>> alwaysValid =
      RxVal.a(F.none<HudActionInvalidity>());
  }

  class CancelHudAction : HudAction {
    static CancelHudAction _instance;
    /// <summary>
    /// The single instance is built on the first read of i and reused after that; the private
    /// constructor stops other code from making more.
    /// </summary>
    public static HudAction i { get { return _instance ?? (_instance = new CancelHudAction()); } }

    public IRxVal<Option<HudActionInvalidity>> invalidity { get { return HudActionObj.alwaysValid; } }

    CancelHudAction() { }

    public bool doubleClickable { get { return false; } }
  }

  /// <summary>
  /// Base for actions whose validity depends on the player; subclasses read rxPlayerState when they
  /// build invalidity.
  /// </summary>
  abstract class StatefulHudAction : HudAction {
    public readonly IRxVal<PlayerState> rxPlayerState;

    protected StatefulHudAction(IRxVal<PlayerState> rxPlayerState) {
      this.rxPlayerState = rxPlayerState;
    }

    public abstract IRxVal<Option<HudActionInvalidity>> invalidity { get; }
    public abstract bool doubleClickable { get; }
  }

  abstract class BaseWarpHudAction : StatefulHudAction, HudActionWithTarget {
    public readonly Vect2 position;
    public readonly IRxVal<Ver<Grid>> rxWarpZone;

    protected BaseWarpHudAction(
      Vect2 position, IRxVal<Ver<Grid>> rxWarpZone,
      IRxVal<PlayerState> rxPlayerState
    ) : base(rxPlayerState) {
      this.position = position;
      this.rxWarpZone = rxWarpZone;
    }

    public override IRxVal<Option<HudActionInvalidity>> invalidity {
      get {
        // Each new grid version is mapped to a reason: if the grid cell at position is false, the
        // action is NOT_IN_WARP_ZONE; otherwise there is no reason.
        return rxWarpZone.map(warpZone => {
          var grid = warpZone.value;
          return (!grid[position]).opt(() => HudActionInvalidity.NOT_IN_WARP_ZONE);
        });
      }
    }

    /// <summary>
    /// Matches a clicked cell against this action's cell by exact equality, so only that one cell
    /// counts.
    /// </summary>
    public bool isTargetAtPosition(Vect2 pos) { return position == pos; }
  }

  class ShowBuyPanelHudAction : BaseWarpHudAction {
    public ShowBuyPanelHudAction(
      Vect2 position, IRxVal<Ver<Grid>> rxWarpZone, IRxVal<PlayerState> rxPlayerState
    ) : base(position, rxWarpZone, rxPlayerState) { }

    public override bool doubleClickable { get { return false; } }
  }

  abstract class BaseWarpObjHudAction : BaseWarpHudAction {
    public readonly IWarpableObjStats warpable;

    protected BaseWarpObjHudAction(
      Vect2 position, IRxVal<Ver<Grid>> rxWarpZone, IRxVal<PlayerState> rxPlayerState,
      IWarpableObjStats warpable
    ) : base(position, rxWarpZone, rxPlayerState) { this.warpable = warpable; }

    public override IRxVal<Option<HudActionInvalidity>> invalidity {
      get {
        // The checks run in this order and stop at the first reason found: warp zone, no actions,
        // too few resources, too little missing population. Example: in the zone with 2 actions
        // and 5 resources against a cost of 8 gives NOT_ENOUGH_RESOURCES, and the population check
        // is never reached.
        return base.invalidity.zip(rxPlayerState).map(t => t.ua((baseErrOpt, playerState) => {
          // The action test is equality with zero, so any positive action count passes, whatever
          // the object.
          var opt =
            baseErrOpt
            .orElse(() => (playerState.actions == 0).opt(HudActionInvalidity.NOT_ENOUGH_ACTIONS));
          opt =
            opt.orElse(() =>
              (playerState.resources < warpable.warpableObj.cost).opt(HudActionInvalidity.NOT_ENOUGH_RESOURCES)
            );
          opt = opt.orElse(() =>
            (playerState.population.missing < warpable.warpableObj.populationCost).opt(
              HudActionInvalidity.NOT_ENOUGH_POPULATION
            )
          );
          return opt;
        }));
      }
    }

    public override bool doubleClickable { get { return true; } }
  }

  class ConfirmWarpHudAction : BaseWarpObjHudAction {
    public ConfirmWarpHudAction(
      Vect2 position, IRxVal<Ver<Grid>> rxWarpZone, IRxVal<PlayerState> rxPlayerState,
      IWarpableObjStats warpable
    ) : base(position, rxWarpZone, rxPlayerState, warpable) { }
  }

  /// <summary>
  /// Uses the same checks as its base; the constructor only narrows the warpable stats to
  /// ExtractorStats.
  /// </summary>
  class WarpExtractorHudAction : BaseWarpObjHudAction {
    public WarpExtractorHudAction(
      Vect2 position, IRxVal<Ver<Grid>> rxWarpZone, IRxVal<PlayerState> rxPlayerState,
      ExtractorStats stats
    ) : base(position, rxWarpZone, rxPlayerState, stats) { }
  }

  class SpecialHudAction : StatefulHudAction {
    public readonly ISpecialAction obj;

    public SpecialHudAction(IRxVal<PlayerState> rxPlayerState, ISpecialAction obj)
    : base(rxPlayerState) {
      this.obj = obj;
    }

    /// <summary>
    /// Type inference picks A here, so callers get the typed subclass without writing the type
    /// argument.
    /// </summary>
    public static SpecialHudAction<A> a<A>(IRxVal<PlayerState> playerState, A obj) where A : IWObject, ISpecialAction {
      return new SpecialHudAction<A>(playerState, obj);
    }

    public override IRxVal<Option<HudActionInvalidity>> invalidity {
      get {
        // An object that is not an IWarpableObj counts as warped in, through a constant true; a
        // warpable object follows whether its warp state is full.
        var warpedInR =
          F.opt(obj as IWarpableObj)
            .map(b => b.warpableObj.warpState.map(ws => ws.isFull))
            .getOrElse(RxVal.a(true));

        return warpedInR.zip(rxPlayerState).map(t => t.ua((warpedIn, playerState) => {
          // NOT_WARPED_IN wins over a lack of actions. Example: warped in, with 1 action against
          // actionsNeeded 2, gives NOT_ENOUGH_ACTIONS.
          var opt = (!warpedIn).opt(HudActionInvalidity.NOT_WARPED_IN);

          opt =
            opt.orElse(() =>
              (playerState.actions < obj.specialActionStats.specialAction.actionsNeeded).opt(
                HudActionInvalidity.NOT_ENOUGH_ACTIONS
              )
            );

          return opt;
        }));
      }
    }

    public override bool doubleClickable { get { return false; } }
  }

  class SpecialHudAction<Obj> : SpecialHudAction where Obj : ISpecialAction {
    /// <summary>
    /// This field hides the base obj with the same object typed as Obj, so subclasses reach
    /// Extractor or Corvette members without casts, while the base checks still see it as
    /// ISpecialAction.
    /// </summary>
    public new readonly Obj obj;

    public SpecialHudAction(IRxVal<PlayerState> rxPlayerState, Obj obj)
    : base(rxPlayerState, obj) {
      this.obj = obj;
    }
  }

  class AsteroidForceExtractHudAction : SpecialHudAction<Extractor>, HudActionWithTarget {
    public readonly Asteroid asteroid;

    public AsteroidForceExtractHudAction(
      IRxVal<PlayerState> rxPlayerState, Asteroid asteroid, Extractor obj
    ) : base(rxPlayerState, obj) {
      this.asteroid = asteroid;
    }

    public override bool doubleClickable { get { return true; } }

    /// <summary>
    /// The target is the asteroid's position, not the extractor's, so clicks are matched against
    /// the asteroid.
    /// </summary>
    public bool isTargetAtPosition(Vect2 pos) { return asteroid.position == pos; }
  }

  class CorvetteScoutHudAction : SpecialHudAction<Corvette> {
    public CorvetteScoutHudAction(IRxVal<PlayerState> rxPlayerState, Corvette model)
    : base(rxPlayerState, model) { }

    public override IRxVal<Option<HudActionInvalidity>> invalidity {
      get {
        // The base checks run first, and NO_ATTACKS_LEFT is reported only after they pass; the
        // result also updates whenever the fighter part's hasAttacks changes.
        return base.invalidity.zip(rxPlayerState, obj.fighterObj.hasAttacks)
          .map(t => t.ua((baseErr, playerState, hasAttacks) =>
            baseErr.orElse(() => (!hasAttacks).opt(HudActionInvalidity.NO_ATTACKS_LEFT))
          ));
      }
    }
  }
}
