/*
 * Status events that game events push onto the HUD event stream: a player joining or leaving, with
 * joined false for a leave, the start of a round with its index, and the start of a player's turn
 * with an optional timeframe.
 */
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Types.Other_Repositories;
using game_general.Models.Game.Events;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;

namespace game_general.Models.Game.HUD {
  class PlayerEvent : StatusEvent {
    internal readonly string name;
    internal readonly bool joined;

    public PlayerEvent(string name, bool joined) {
      this.name = name;
      this.joined = joined;
    }
  }

  class RoundStartedEvent : StatusEvent {
    internal readonly uint roundIndex;

    public RoundStartedEvent(uint roundIndex) {
      this.roundIndex = roundIndex;
    }
  }

  class TurnStartedEvent : StatusEvent {
    internal readonly PlayerID playerId;
    internal readonly Option<Timeframe> timeFrame;

    public TurnStartedEvent(PlayerID playerId, Option<Timeframe> timeFrame) {
      this.playerId = playerId;
      this.timeFrame = timeFrame;
    }
  }
}
