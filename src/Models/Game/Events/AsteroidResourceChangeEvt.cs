/*
 * A timed event that sets an asteroid's resource count. If the asteroid lookup fails, it returns
 * the msgError result.
 */
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using game_general.Models.Game.World.Props;

namespace game_general.Models.Game.Events {
  class AsteroidResourceChangeEvt : TimedEvent {
    public readonly WObjID id;
    public readonly uint newResources;

    public AsteroidResourceChangeEvt(WObjID id, uint newResources) {
      this.id = id;
      this.newResources = newResources;
    }
    
    public override string ToString() { return $"AsteroidResourceChangeEvt[id: {id}, newResources: {newResources}]"; }

    public override Future<Unit> Invoke(GameEventDeps deps) => deps.world.getObj<Asteroid>(id).fold(
      err => msgError("Can't update resources", err),
      a => {
        // The update is wrapped in a function so that the animated branch can run it inside the
        // focused animation.
        Fn<Future<Unit>> update = () => {
          a.resources.value = newResources;
          return instantEvt;
        };
        // The event is animated only when the count drops to 0 and an Extractor at the asteroid's
        // position belongs to this player. It then waits an extra 0.5 s. Any other case, including
        // 0 with no own extractor, updates instantly.
        return newResources == 0 && 
               deps.world.getObj<Extractor>(a.position).fold(false, e => e.ownedObj.owner.value == (OwnerID) deps.game.self.id)
          ? focusedTurnFinishedAnimatedEvt(deps, new ObjectFocusTarget(a).focus(pan: true), update).flatMap(_ => Future.withDelay(0.5f))
          : update();
      }
    );
  }
}
