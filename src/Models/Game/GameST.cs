/*
 * Central game state shared by the game models: the local player and team, reactive collections of
 * other teams and players, and reactive refs for own state, objectives, turn time and the active
 * player. The constructor marks the starting active player active and subscribes so that every
 * later change of activePlayer clears the flag on the previous player and sets it on the new one.
 * Player state edits go through updatePlayer, which writes selfState for the local player or
 * replaces the entry in otherPlayers. Ownership checks resolve ids to Team values through the
 * teamFor overloads and compare those.
 */
using System.Collections.Generic;
using System.Linq;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Dispose;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Unity;
using game_general.Models.Game.World;
using static com.beltelor.TLPLib.Extensions.IDictionaryExts;
using static com.beltelor.TLPLib.Extensions.IEnumerableExts;

namespace game_general.Models.Game {
  /** State all the game related models need access to */
  class GameST {
    public readonly Player self;
    public readonly Team team;
    /// <summary>
    /// Keyed by TeamID; teamFor checks the local team before consulting this.
    /// </summary>
    public readonly IRxDict<TeamID, Team> otherTeams = new RxDict<TeamID, Team>();
    /// <summary>
    /// Entries may carry no state; stateFor reports such players as errors.
    /// </summary>
    public readonly IRxDict<PlayerID, PlayerOptState> otherPlayers = new RxDict<PlayerID, PlayerOptState>();
    public readonly IRxRef<PlayerState> selfState;
    public readonly HumanWarpables warpables;
    public readonly Subject<Team> gameWon = new Subject<Team>();
    /// <summary>
    /// Starts as none until a turn timeframe is set.
    /// </summary>
    public readonly IRxRef<Option<Timeframe>> turnTime = RxRef.a(F.none<Timeframe>());
    public readonly IRxRef<Objectives> objectives;
    public readonly ExtractionSpeeds extractionSpeeds;
    public readonly IRxRef<PlayerID> activePlayer;
    public bool myTyrn => activePlayer.value == self.id;

    public GameST(
      Player self, Team team, PlayerState selfState, HumanWarpables warpables, 
      Objectives objectives, ExtractionSpeeds extractionSpeeds, PlayerID activePlayer
    ) {
      this.self = self;
      this.team = team;
      this.selfState = RxRef.a(selfState);
      this.warpables = warpables;
      this.objectives = RxRef.a(objectives);
      this.extractionSpeeds = extractionSpeeds;
      this.activePlayer = RxRef.a(activePlayer);
      // Runs before any subscription exists, so the initial active player is flagged directly.
      updatePlayer(activePlayer, state => state.withIsActive(true));
      // Each change delivers an (old, new) pair; the old player's flag is cleared before the new
      // player's flag is set.
      this.activePlayer.changes().subscribe(t => {
        updatePlayer(t._1, state => state.withIsActive(false));
        updatePlayer(t._2, state => state.withIsActive(true));
      });
    }

    public GameST(
      Player self, Team team, PlayerState selfState, IEnumerable<Team> otherTeams, 
      IEnumerable<PlayerOptState> otherPlayers, HumanWarpables warpables, PlayerID activePlayer,
      Objectives objectives, ExtractionSpeeds extractionSpeeds
    ) : this(
      self, team, selfState, warpables, objectives, extractionSpeeds, activePlayer
    ) {
      foreach (var otherTeam in otherTeams) add(otherTeam);
      foreach (var playerState in otherPlayers) add(playerState);
    }

    public void add(Team otherTeam) => otherTeams.Add(otherTeam.id, otherTeam);
    public void add(PlayerOptState playerState) => otherPlayers.Add(playerState.player.id, playerState);

    public void remove(Team otherTeam) => otherTeams.Remove(otherTeam.id);
    public void remove(PlayerOptState playerState) => otherPlayers.Remove(playerState.player.id);

    /** Returns attack range on a specific target with overrides applied. */
    public URange attackRange(IOwnedFighter from, WObjKind to) {
      // The first override whose kind matches wins, and later entries for the same kind are
      // ignored; with no match the base attack range is returned.
      foreach (var overrride in from.fighterObj.stats.attackOverrides) {
        if (overrride._1 == to) return overrride._2;
      }
      return from.fighterObj.stats.attack;
    }

    /// <summary>
    /// An unknown speed logs a warning and yields 0 instead of failing.
    /// </summary>
    public uint extractionSpeed(ExtractionSpeed speed) {
      var ret = extractionSpeeds.speed(speed);
      if (ret.isDefined) return ret.get;
      else {
        Log.warn($"ExtractionSpeeds: unknown speed: {speed}! All speeds: {extractionSpeeds}");
        return 0;
      }
    }

    /// <summary>
    /// Looks only in otherPlayers: an unknown id or a player with no state yields a Left message,
    /// otherwise Right with the state.
    /// </summary>
    public Either<string, PlayerState> stateFor(PlayerID playerId) => otherPlayers
    .get(playerId).map(
      optState => optState.state.fold( 
        () => $"Player {optState.player} does not have state!".left().r<PlayerState>(),
        s => s.right().l<string>()
      )
    ).getOrElse(() => $"Unknown player id {playerId} in {otherPlayers.asString()}".left().r<PlayerState>());

    /// <summary>
    /// The local player is updated directly in selfState and always succeeds. Other players need a
    /// stored state, else stateFor's Left is returned and nothing changes; on success the
    /// otherPlayers entry is replaced via withState, which wraps the new state in Some.
    /// </summary>
    public Either<string, Unit> updatePlayer(PlayerID id, Fn<PlayerState, PlayerState> changeState) {
      if (id == self.id) {
        selfState.value = changeState(selfState.value);
        return F.unit.right().l<string>();
      }
      return stateFor(id).mapRight(st => {
        var newState = changeState(st);
        otherPlayers[id] = otherPlayers[id].withState(newState);
        return F.unit;
      });
    }

    public bool isFriendly(OwnerID id) => areFriends(self.teamId, id);

    /// <summary>
    /// Objects that are not IOwnedObj count as not friendly; otherwise the owner's current value
    /// decides.
    /// </summary>
    public bool isFriendly(IWObject obj) =>
      obj is IOwnedObj ownedObj &&
      isFriendly(ownedObj.ownedObj.owner.value);

    /// <summary>
    /// Both ids must resolve to a team; if either fails, an error with the debug dump is logged and
    /// false is returned. Teams compare by id.
    /// </summary>
    public bool areFriends(OwnerID id1, OwnerID id2) {
      var team1Opt = id1.fold<Option<Team>>(teamFor, teamFor);
      var team2Opt = id2.fold<Option<Team>>(teamFor, teamFor);
      return team1Opt.zip(team2Opt).fold(() => {
        Log.error($"Can't resolve teams for areFriends: {id1}, {id2} == teams {team1Opt}, {team2Opt}\nDebug: {playersAndTeamsDebug}");
        return false;
      }, t => t._1 == t._2);
    }

    public Option<Team> teamFor(OwnerID id) => id.fold<Option<Team>>(teamFor, teamFor);

    public Option<Team> teamFor(TeamID id) => 
      id == team.id ? F.some(team) : otherTeams.get(id);

    /// <summary>
    /// Another player's team is the local team when their teamId matches it, otherwise it is read
    /// from otherTeams by that teamId.
    /// </summary>
    public Option<Team> teamFor(PlayerID id) => 
      id == self.id ? F.some(team) : otherPlayers.get(id).map(st => 
        team.id == st.player.teamId ? team : otherTeams[st.player.teamId]
      );

    /// <summary>
    /// Multi-line dump used in the areFriends error log.
    /// </summary>
    public string playersAndTeamsDebug => $"self: {self}\nself team: {team}\nothers: {otherPlayers.asString()}\nother teams: {otherTeams.asString()}";
  }
}
