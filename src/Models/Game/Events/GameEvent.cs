/*
 * Game event contract exposing an optional instant part and an optional timed part.
 */
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game.Events {
  interface GameEvent {
    Option<InstantEvent> instantEvent { get; }
    Option<TimedEvent> timedEvent { get; }
  }
}
