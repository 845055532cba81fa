/*
 * Defines the events the server sends and how each one is applied to the client's game state,
 * world and HUD. Each event presents itself as either an InstantEvent, whose Invoke applies its
 * change at once, or a TimedEvent, whose Invoke returns a Future that completes when the work is
 * done. The instantEvent/timedEvent pair lets a caller pick the right path without casting.
 * GameEventDeps bundles the shared objects that every Invoke reads and mutates. BaseGameEvent
 * supplies helpers that wait for world animations, optionally focusing an object meanwhile, and
 * that log mismatches between server messages and local state instead of throwing.
 */
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using game_general.Models.Game.HUD;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using game_general.Views.Game.World;
using System;
using System.Collections.ObjectModel;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;
using Object = UnityEngine.Object;

namespace game_general.Models.Game.Events {
  /// <summary>
  /// Passed into every Invoke; its fields are references, so all events mutate the same game,
  /// world, view and HUD objects.
  /// </summary>
  struct GameEventDeps {
    public readonly GameST game;
    public readonly WorldM world;
    public readonly WorldView worldView;
    public readonly HudModel hud;

    public GameEventDeps(GameST game, WorldM world, WorldView worldView, HudModel hud) {
      this.game = game;
      this.world = world;
      this.worldView = worldView;
      this.hud = hud;
    }
  }

  abstract class BaseGameEvent : GameEvent {
    /// <summary>
    /// One already completed future shared by every event that finishes immediately, so instant
    /// work can be returned where a Future is expected.
    /// </summary>
    public static readonly Future<Unit> instantEvt = Future.successful(F.unit);
    /// <summary>
    /// Wraps an action so it runs only when the returned function is called, which then yields the
    /// already completed future.
    /// </summary>
    public static Fn<Future<Unit>> doInstantEvt(Act act) => () => {
      act();
      return instantEvt;
    };

    public abstract Option<InstantEvent> instantEvent { get; }
    public abstract Option<TimedEvent> timedEvent { get; }

    /// <summary>
    /// If no animations are counted as running after the frame wait, this completes at once;
    /// otherwise it completes when animationsFinished next emits.
    /// </summary>
    public static Future<Unit> animatedEvt(GameEventDeps deps) =>
      // so that `initAnimations` are complete
      Future.nextFrame().flatMap(_ =>
        deps.worldView.animationsRunning.value == 0
          // immediately complete because no animations are running
          ? instantEvt
          // run until animations finish
          : deps.worldView.animationsFinished.toFuture()
      );

    /// <summary>
    /// Skips waiting when myTyrn is true and waits for running animations when it is false.
    /// </summary>
    public static Future<Unit> turnFinishedAnimatedEvt(GameEventDeps deps) =>
      !deps.game.myTyrn ? animatedEvt(deps) : instantEvt;

    /// <summary>
    /// Uses the same myTyrn split: when it is true, onComplete runs right away and no object is
    /// focused; otherwise the focused, animated path is taken.
    /// </summary>
    public static Future<A> focusedTurnFinishedAnimatedEvt<A>(
      GameEventDeps deps, Focus focus, Fn<Future<A>> onComplete
    ) => 
      !deps.game.myTyrn
      ? focusedAnimatedEvt(deps, focus, onComplete)
      : onComplete();

    public static Future<A> focusedAnimatedEvt<A>(
      GameEventDeps deps, Focus focus, Fn<Future<A>> onComplete
    ) {
      // Focus is set before waiting and cleared in tapComplete only after onComplete's future
      // finishes, so the object stays focused for the whole animation and follow-up work.
      deps.world.focusedObject.value = focus.some();
      return animatedEvt(deps)
        .flatMap(_ => onComplete())
        .tapComplete(_ => deps.world.focusedObject.value = F.none<Focus>());
    }

    /// <summary>
    /// updatePlayer yields an Either; only a Left is logged, so an unknown player or failed update
    /// never throws and event processing continues.
    /// </summary>
    protected void updateState(GameST game, PlayerID id, Fn<PlayerState, PlayerState> updater) =>
      game.updatePlayer(id, updater).leftValue.each(err =>
        Log.error($"Server told us to update state for player {id} ({this}), but {err}"));

    /// <summary>
    /// Logs the prefix, the error and this event's ToString, then returns the completed future so a
    /// timed event can return the result directly.
    /// </summary>
    protected Future<Unit> msgError(string prefix, string error) {
      Log.error($"{prefix}: {error}\n{this}");
      return instantEvt;
    }

    /// <summary>
    /// A false result from world.add is only logged, together with every object the world holds, to
    /// show what clashed.
    /// </summary>
    protected void addToWorld(WorldM world, IWObject obj) {
      if (!world.add(obj))
        Log.error($"{this}: server told us to add {obj}, but world already has it: {world.objects.asString()}!");
    }
  }

  // Events which are run immediately.
  abstract class InstantEvent : BaseGameEvent {
    /// <summary>
    /// Runs synchronously; anything that must finish before the next event has to be done inside
    /// this call.
    /// </summary>
    public abstract void Invoke(GameEventDeps deps);

    /// <summary>
    /// Each subclass reports itself through exactly one of these two options.
    /// </summary>
    public override Option<InstantEvent> instantEvent { get { return this.some(); } }
    public override Option<TimedEvent> timedEvent { get { return F.none<TimedEvent>(); } }
  }

  // Events which can take some time to complete, are waited upon by server
  abstract class TimedEvent : BaseGameEvent {
    /// <summary>
    /// The returned future signals when the event has finished.
    /// </summary>
    public abstract Future<Unit> Invoke(GameEventDeps deps);

    public override Option<InstantEvent> instantEvent { get { return F.none<InstantEvent>(); } }
    public override Option<TimedEvent> timedEvent { get { return this.some(); } }
  }

  class ActionsChangeEvt : InstantEvent {
    public readonly PlayerID playerId;
    public readonly uint newActions;

    public ActionsChangeEvt(PlayerID playerId, uint newActions) {
      this.playerId = playerId;
      this.newActions = newActions;
    }

    public override String ToString() {
      return $"ActionsChangeEvt[playerId: {playerId}, newActions: {newActions}]";
    }

    /// <summary>
    /// newActions is an absolute count that replaces the player's current value rather than adding
    /// to it.
    /// </summary>
    public override void Invoke(GameEventDeps deps) {
      updateState(deps.game, playerId, st => st.withActions(newActions));
    }
  }

  class WaitingForRoundEndChangeEvt : InstantEvent {
    public readonly PlayerID playerId;
    public readonly bool toggled;

    public WaitingForRoundEndChangeEvt(PlayerID playerId, bool toggled) {
      this.playerId = playerId;
      this.toggled = toggled;
    }

    public override string ToString() {
      return $"TurnEndedChangeEvt[playerId: {playerId}, toggled: {toggled}]";
    }

    public override void Invoke(GameEventDeps deps) {
      // toggled is stored as given through withToggledEndTurn.
      updateState(deps.game, playerId, st => st.withToggledEndTurn(toggled));
    }
  }

  class JoinEvt : InstantEvent {
    public readonly PlayerOptState state;

    public JoinEvt(PlayerOptState state) {
      this.state = state;
    }

    public override String ToString() {
      return $"JoinEvt[state: {state}]";
    }

    public override void Invoke(GameEventDeps deps) {
      // The local player is not added again, but the join notice is still pushed for every player,
      // including the local one.
      if (state.player != deps.game.self) deps.game.add(state);
      deps.hud.events.push(new PlayerEvent(state.player.name, true));
    }
  }

  class LeaveEvt : InstantEvent {
    public readonly PlayerID playerId;

    public LeaveEvt(PlayerID playerId) {
      this.playerId = playerId;
    }

    public override String ToString() {
      return $"LeaveEvt[playerId: {playerId}]";
    }

    /// <summary>
    /// An unknown id only logs a warning with the known players; a known one pushes a PlayerEvent
    /// with joined set to false.
    /// </summary>
    public override void Invoke(GameEventDeps deps) {
      deps.game.otherPlayers.get(playerId).voidFold(
        () => Log.warn(
          $"Server sent leave for unknown player {playerId}, known: {deps.game.otherPlayers.asString(false)}"
        ),
        state => deps.hud.events.push(new PlayerEvent(state.player.name, false))
      );
    }
  }

  class MovementChangeEvt : InstantEvent {
    public readonly WObjID id;
    public readonly uint newMovement;

    public MovementChangeEvt(WObjID id, uint newMovement) {
      this.id = id;
      this.newMovement = newMovement;
    }

    public override String ToString() {
      return $"MovementChangeEvt[id: {id}, newMovement: {newMovement}]";
    }

    /// <summary>
    /// The lookup is made as IMovableObj; if it fails, the error is logged and nothing changes. The
    /// new value is absolute, converted by Movement.fromAbsolute.
    /// </summary>
    public override void Invoke(GameEventDeps deps) {
      deps.world.getObj<IMovableObj>(id).voidFold(
        err => msgError("Can't change object movement", err),
        o => o.movableObj.movement.value = Movement.fromAbsolute(newMovement)
      );
    }
  }

  class ObjVisibleEvt : InstantEvent {
    public readonly IWObject obj;

    public ObjVisibleEvt(IWObject obj) {
      this.obj = obj;
    }

    public override String ToString() {
      return $"ObjVisibleEvt[obj: {obj}]";
    }

    public override void Invoke(GameEventDeps deps) {
      invokeReturningObj(deps);
    }

    /// <summary>
    /// If the world has no object with this id, the received object is added and returned;
    /// otherwise the existing instance is updated in place and returned, so callers get the
    /// reference the world holds.
    /// </summary>
    public IWObject invokeReturningObj(GameEventDeps deps) =>
      deps.world.getObj(obj.id).fold(
        () => {
          addToWorld(deps.world, obj);
          return obj;
        },
        current => {
          // update yields an optional error; it is logged, and the existing object is still
          // returned.
          current.update(obj).each(err => msgError("Can't update obj on visible", err));
          return current;
        }
      );
  }

  class RoundStartedEvt : InstantEvent {
    readonly uint roundIndex;

    public RoundStartedEvt(uint roundIndex) {
      this.roundIndex = roundIndex;
    }

    public override string ToString() => $"RoundStartedEvt({roundIndex})";

    public override void Invoke(GameEventDeps deps) {
      // Only notifies the HUD; no game or world state changes here.
      deps.hud.events.push(new RoundStartedEvent(roundIndex));
    }
  }

  class TurnStartedEvt : InstantEvent {
    public readonly PlayerID playerID;
    readonly Option<Timeframe> timeFrame;

    public TurnStartedEvt(PlayerID playerID, Option<Timeframe> timeFrame) {
      this.playerID = playerID;
      this.timeFrame = timeFrame;
    }

    public override string ToString() =>
      $"TurnStartedEvt[playerID: {playerID}, timeframe: {timeFrame}]";

    /// <summary>
    /// The HUD notice is pushed first; then turnTime is set, and an empty timeFrame clears it.
    /// Finally the active player changes.
    /// </summary>
    public override void Invoke(GameEventDeps deps) {
      deps.hud.events.push(new TurnStartedEvent(playerID, timeFrame));
      deps.game.turnTime.value = timeFrame;
      deps.game.activePlayer.value = playerID;
    }
  }

  class WarpEvt : InstantEvent {
    public readonly IWObject obj;

    public WarpEvt(IWObject obj) {
      this.obj = obj;
    }

    public override String ToString() {
      return $"WarpEvt[obj: {obj}]";
    }

    public override void Invoke(GameEventDeps deps) {
      // The object is added first, so subscribers to warpEvtInvoked and warpEvent can find it in
      // the world.
      addToWorld(deps.world, obj);
      deps.world.warpEvtInvoked.push(this);

      // Only objects that implement IWarpableObj get their own warpEvent; all others are still
      // added and announced on the world stream.
      var warpable = F.opt(obj as IWarpableObj);
      warpable.each(w => w.warpableObj.warpEvent.push(F.unit));
    }
  }

  /// <summary>
  /// Base for events that change one property of a world object found by id. Invoke looks the
  /// object up as WObjType; when the lookup fails, msgError logs it and the subclass's invoke is
  /// skipped.
  /// </summary>
  abstract class WObjPropertyChangeEvt<WObjType> : InstantEvent where WObjType : class, IWObject {
    public readonly WObjID id;

    protected WObjPropertyChangeEvt(WObjID id) {
      this.id = id;
    }

    public override void Invoke(GameEventDeps deps) {
      deps.world.getObj<WObjType>(id).voidFold(
        err => msgError($"Can't update {this}", err),
        wObj => invoke(deps, wObj)
      );
    }

    protected abstract void invoke(GameEventDeps deps, WObjType wObj);
  }

  class AttacksChangeEvt : WObjPropertyChangeEvt<IFighterObj> {
    public readonly uint attacksLeft;

    public AttacksChangeEvt(WObjID id, uint attacksLeft) : base(id) {
      this.attacksLeft = attacksLeft;
    }

    public override string ToString() {
      return $"AttacksChangeEvt[id: {id}, attacksLeft: {attacksLeft}]";
    }

    protected override void invoke(GameEventDeps deps, IFighterObj wObj) {
      // attacksLeft replaces the current value; it is not a delta.
      wObj.fighterObj.attacksLeft.value = attacksLeft;
    }
  }

  class HPChangeEvt : WObjPropertyChangeEvt<IOwnedObj> {
    public readonly ValueWithStorage newHp;

    public HPChangeEvt(WObjID id, ValueWithStorage newHp) : base(id) {
      this.newHp = newHp;
    }

    public override string ToString() {
      return $"HPChangeEvt[id: {id}, newHP: {newHp}]";
    }

    protected override void invoke(GameEventDeps deps, IOwnedObj wObj) {
      wObj.ownedObj.setHp(newHp, false);
    }
  }

  class LevelChangeEvt : WObjPropertyChangeEvt<IFighterObj> {
    public readonly uint newLevel;

    public LevelChangeEvt(WObjID id, uint newLevel) : base(id) {
      this.newLevel = newLevel;
    }

    public override string ToString() {
      return $"LevelChangeEvt[id: {id}, newLevel: {newLevel}]";
    }

    protected override void invoke(GameEventDeps deps, IFighterObj wObj) {
      // The level is set absolutely from the server value.
      wObj.fighterObj.level.value = newLevel;
    }
  }

  /// <summary>
  /// Carries two point lists, the points that become owned and those that become unowned; each
  /// subclass passes both to one world method. ToString uses GetType, so it prints the concrete
  /// subclass name.
  /// </summary>
  abstract class PointOwnerMapChangeEvt : InstantEvent {
    public readonly ReadOnlyCollection<Vect2> owned;
    public readonly ReadOnlyCollection<Vect2> unowned;

    protected PointOwnerMapChangeEvt(
      ReadOnlyCollection<Vect2> owned,
      ReadOnlyCollection<Vect2> unowned
    ) {
      this.owned = owned;
      this.unowned = unowned;
    }

    public override string ToString() {
      return $"{GetType()}[owned: {owned.asString()}, unowned: {unowned.asString()}]";
    }
  }

  class VisibilityMapChangeEvt : PointOwnerMapChangeEvt {
    public VisibilityMapChangeEvt(
      ReadOnlyCollection<Vect2> owned, ReadOnlyCollection<Vect2> unowned
    ) : base(owned, unowned) { }

    public override void Invoke(GameEventDeps deps) {
      // Both lists go to the world in one call, which applies the visibility change.
      deps.world.changeVisibility(owned, unowned);
    }
  }

  class WarpZoneMapChangeEvt : PointOwnerMapChangeEvt {
    public WarpZoneMapChangeEvt(
      ReadOnlyCollection<Vect2> owned, ReadOnlyCollection<Vect2> unowned
    ) : base(owned, unowned) { }

    public override void Invoke(GameEventDeps deps) {
      // Both lists go to the world in one call, which applies the warp zone change.
      deps.world.changeWarpZone(owned, unowned);
    }
  }

  class PlayerResourceChangeEvt : InstantEvent {
    public readonly PlayerID id;
    public readonly uint newResources;

    public PlayerResourceChangeEvt(PlayerID id, uint newResources) {
      this.id = id;
      this.newResources = newResources;
    }

    public override String ToString() {
      return $"PlayerResourceChangeEvt[id: {id}, newResources: {newResources}]";
    }

    public override void Invoke(GameEventDeps deps) {
      // newResources replaces the player's resource total through updateState, which logs an
      // unknown player.
      updateState(deps.game, id, st => st.withResources(newResources));
    }
  }

  class OwnerChangeEvt : WObjPropertyChangeEvt<IOwnedObj> {
    public readonly OwnerID newOwnerId;

    public OwnerChangeEvt(WObjID id, OwnerID newOwnerId) : base(id) {
      this.newOwnerId = newOwnerId;
    }

    public override string ToString() {
      return $"OwnerChangeEvt[id: {id}, newOwnerId: {newOwnerId}]";
    }

    protected override void invoke(GameEventDeps deps, IOwnedObj wObj) {
      // Writing the reactive owner value lets subscribers react to the ownership change.
      wObj.ownedObj.owner.value = newOwnerId;
    }
  }

  class ObjectivesUpdatedEvt : InstantEvent {
    public readonly Objectives objectives;

    public ObjectivesUpdatedEvt(Objectives objectives) {
      this.objectives = objectives;
    }

    public override string ToString() => $"{nameof(ObjectivesUpdatedEvt)}[{objectives}]";

    public override void Invoke(GameEventDeps deps) {
      // The whole objectives value is replaced, not merged.
      deps.game.objectives.value = objectives;
    }
  }

  /// <summary>
  /// Tells the game which team won; a team the game does not know is logged.
  /// </summary>
  class GameWonEvt : InstantEvent {
    public readonly TeamID winningTeamId;

    public GameWonEvt(TeamID winningTeamId) {
      this.winningTeamId = winningTeamId;
    }

    public override string ToString() => $"GameWonEvt[winningTeamId: {winningTeamId}]";

    /// <summary>
    /// The future returned by msgError is discarded; only the log entry matters here.
    /// </summary>
    void logUnknownWinningTeam() => msgError("Game won by unknown team", winningTeamId.ToString()); 

    /// <summary>
    /// teamFor yields an option: an unknown team id is logged, and a known team is pushed on
    /// gameWon.
    /// </summary>
    public override void Invoke(GameEventDeps deps) =>
      deps.game.teamFor(winningTeamId).voidFold(logUnknownWinningTeam, deps.game.gameWon.push);
  }

  class PopulationChangeEvt : InstantEvent {
    public readonly PlayerID id;
    public readonly ValueWithStorage population;

    public PopulationChangeEvt(PlayerID id, ValueWithStorage population) {
      this.id = id;
      this.population = population;
    }

    public override string ToString() =>
      $"PopulationChangeEvt[id: {id}, population: {population}]";

    public override void Invoke(GameEventDeps deps) {
      // population is a ValueWithStorage that replaces the player's value through withPopulation.
      updateState(deps.game, id, st => st.withPopulation(population));
    }
  }
}
