/*
 * Gives HUD code one shared Subject through which status events are pushed to subscribers.
 */
using com.beltelor.TLPLib.Dispose;
using com.beltelor.TLPLib.Reactive;
using game_general.Models.Game.HUD;
using static com.beltelor.TLPLib.Unity.ListenerExts;

namespace game_general.Models.Game {
  class HudModel {
    public readonly Subject<StatusEvent> events = new Subject<StatusEvent>();
  }
}
