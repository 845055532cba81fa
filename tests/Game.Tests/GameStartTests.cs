/*
 * Drives the whole client through a Harness: startGame clicks through the start and mode screens
 * and waits until a bot's object shows, and each game test then reaches live objects such as
 * WorldM, GameST and the controllers and checks the harness's screen text. Server messages are fed
 * straight into InitializedGameController.handleMsg, or real requests go through the controller's
 * private client, reached by reflection. Handling runs over later frames, so results are awaited
 * with h.until or h.untilScreen rather than asserted at once. The last two tests need no running
 * game: one parses a batch of the remaining event kinds, the other steps a TimedEventStack by
 * hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Controllers;
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.Events;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using game_general.Models.Game.World.Props;
using game_general.Models.Game.World.Units;
using game_general.Networking;
using game_general.Utils;
using game_general.Views.Game;
using game_general.Views.Game.World;
using GameServer;
using UnityEngine;
using Xunit;
using B = game_general.Networking.Messages.Base;
using G = game_general.Networking.Messages.Game;
using M = game_general.Networking.Messages.Messages;

namespace Game.Tests {
  public class GameStartTests {
    /// <summary>
    /// Each untilScreen must come before the next click, because the element to click only shows
    /// once the previous screen is up; "owner Bot" on screen marks a game that has started.
    /// </summary>
    static Harness startGame() {
      var h = new Harness();
      h.untilScreen("startButton");
      h.run("click startButton");
      h.untilScreen("modeSelect(Clone)/v11");
      h.run("click v11");
      h.untilScreen("owner Bot");
      return h;
    }

    [Fact]
    public void initShowsTheWorldAndTheHud() {
      using (var h = startGame()) {
        var world = Harness.reach<WorldM>();
        Assert.Equal(18, world.objects.Count());
        // Each string is looked for as a substring of the screen text; "turnTimer: \"1:" is left
        // open so that any seconds value matches.
        foreach (var shown in new[] { "Corvette at (11,10) owner Bot hp 10/10", "Scout at (1,4) owner guest-", "turn: guest-",
                   "resources/resources: \"50\"", "population/resources: \"3\"", "statusText: \"Destroy enemy bases: 1\"", "turnTimer: \"1:" })
          Assert.Contains(shown, h.screen);
        // The only opponent is a Bot, so the opponents list stays hidden.
        Assert.False(Harness.find<HudBinding>().otherPlayers.gameObject.activeSelf);
        // The camera starts on the player's own warp gate; only x and y are compared against the
        // gate's bounds centre.
        var gate = world.getObj(world.myWarpGateId.get).get.bounds.value.center;
        var camera = Harness.reach<WorldView>().cameraTarget;
        Assert.Equal((gate.x, gate.y), (camera.x, camera.y));
      }
    }

    static G.Event.Builder ev() => G.Event.CreateBuilder();
    /// <summary>
    /// Builds a server move of o to cell (x, y); ids and positions go through Msg.write and B.Vect2
    /// into wire form.
    /// </summary>
    static G.MoveEvt move(IWObject o, int x, int y) =>
      G.MoveEvt.CreateBuilder().SetObjId(Msg.write(o.id)).SetTo(B.Vect2.CreateBuilder().SetX(x).SetY(y)).SetMovesLeft(1000).Build();
    /// <summary>
    /// A position here is the start corner of an object's bounds, the cell that move events target.
    /// </summary>
    static Vect2 at(IWObject o) => o.bounds.value.start;

    [Fact]
    public void serverEventsShowInOrderWithMovesGroupedPerObject() {
      using (var h = startGame()) {
        var ctrl = Harness.reach<InitializedGameController>();
        var world = Harness.reach<WorldM>();
        var game = Harness.reach<GameST>();
        // Picks the first object of type T on the player's side when mine is true, else on the
        // other side.
        IWObject obj<T>(bool mine) => world.objects.First(o => o is T && game.isFriendly(o) == mine);
        var (corvette, wasp, scout, gate) = (obj<Corvette>(true), obj<Wasp>(true), obj<Scout>(false), obj<WarpGate>(false));
        // Collects each GameEvent as the controller's private netEvents subject emits it, in the
        // order the controller handles them.
        var handled = new List<GameEvent>();
        ((Subject<GameEvent>) typeof(InitializedGameController).GetField("netEvents", BindingFlags.NonPublic | BindingFlags.Instance)
          .GetValue(ctrl)).subscribe(handled.Add);
        var self = Msg.write(game.self.id);
        // Thirteen events go in and eleven handled events come out, because of the grouping noted
        // below.
        var events = G.MEvents.CreateBuilder().AddRangeEvents(new[] {
          ev().SetMove(move(corvette, 5, 1)),
          ev().SetActionsChange(G.ActionsChangeEvt.CreateBuilder().SetPlayerId(self).SetNewActions(4)),
          ev().SetMove(move(corvette, 6, 1)),
          ev().SetMove(move(wasp, 5, 3)),
          ev().SetAttack(G.AttackEvt.CreateBuilder().SetAttackerId(Msg.write(wasp.id)).SetDefenderId(Msg.write(scout.id))
            .SetAttack(G.Attack.CreateBuilder().SetAttackerRoll(5).SetIsCritical(false)).SetHpLeft(0)),
          ev().SetResourceChange(G.ResourceChangeEvt.CreateBuilder().SetPlayerId(self).SetNewResources(70)),
          ev().SetPopulationChange(G.PopulationChangeEvt.CreateBuilder().SetPlayerId(self).SetNewPopulation(B.ValWithMax.CreateBuilder().SetCurrent(4).SetMaximum(10))),
          ev().SetObjectivesUpdate(G.ObjectivesUpdateEvt.CreateBuilder().SetNewObjectives(G.Objectives.CreateBuilder().SetDestroyAllCriticalObjectsLeft(0))),
          ev().SetWaitingForRoundEndChange(G.WaitingForRoundEndChangeEvt.CreateBuilder().SetPlayerId(self).SetToggled(true)),
          ev().SetOwnerChange(G.OwnerChangeEvt.CreateBuilder().SetObjId(Msg.write(gate.id)).SetNewOwnerId(G.OwnerID.CreateBuilder().SetPlayerId(self))),
          ev().SetRoundStarted(G.RoundStartedEvt.CreateBuilder().SetRoundIndex(2)),
          ev().SetTurnStarted(G.TurnStartedEvt.CreateBuilder().SetPlayerId(Msg.write(game.otherPlayers.Keys.First()))),
          ev().SetGameWon(G.GameWonEvt.CreateBuilder().SetTeamId(Msg.write(game.team.id)))
        }.Select(e => e.Build()));
        // handleMsg returns true for a game message it takes; the handling itself goes on over
        // frames, so the test waits for GameWonEvt, the last event.
        Assert.True(ctrl.handleMsg(M.FromServer.CreateBuilder().SetGame(G.FromServer.CreateBuilder().SetEvents(events)).Build()));
        h.until(() => handled.Any(e => e is GameWonEvt), what: "the events handled");
        // The corvette's second move and the actions change between its moves ran inside its first move.
        Assert.Equal(new[] { "MoveEvt", "MoveEvt", "AttackEvt", "PlayerResourceChangeEvt", "PopulationChangeEvt", "ObjectivesUpdatedEvt",
          "WaitingForRoundEndChangeEvt", "OwnerChangeEvt", "RoundStartedEvt", "TurnStartedEvt", "GameWonEvt" },
          handled.Select(e => e.GetType().Name));
        // handled[1] is the wasp's move, so handled[0] is the corvette's grouped move.
        Assert.Equal(wasp.id, ((MoveEvt) handled[1]).objId);
        // The corvette ends at its second target (6,1), and the player's actions equal 4 from the
        // actions change.
        Assert.Equal((new Vect2(6, 1), new Vect2(5, 3), 4u), (at(corvette), at(wasp), game.selfState.value.actions));
        // The attack leaves the scout with 0 hp, which takes it out of the world.
        Assert.True(world.getObj(scout.id).isEmpty);
        // The owner change to self turns the enemy gate friendly.
        Assert.True(game.isFriendly(gate));
        // The HUD text follows the model a few frames later, so each value is awaited: resources
        // 70, population 4.
        h.untilScreen("resources/resources: \"70\"");
        h.untilScreen("population/resources: \"4\"");
        foreach (var shown in new[] { "statusText: \"Destroy enemy bases: 0\"", "autoPass: toggle on", "roundStart/Text: \"Round 2\"", "waitTurnStatus: \"Enemy turn\"", "finishText: \"won\"" })
          Assert.Contains(shown, h.screen);

        // A server error message shows its text in infoOnTop.
        ctrl.handleMsg(M.FromServer.CreateBuilder().SetGame(G.FromServer.CreateBuilder().SetError(G.MError.CreateBuilder().SetError("Not your turn"))).Build());
        h.untilScreen("infoOnTop/text: \"Not your turn\"");
      }
    }

    [Fact]
    public void warpedInObjectShowsWithItsWarpState() {
      using (var h = startGame()) {
        // The controller's private client sends a real warp request, so the change comes back as
        // server events rather than being injected.
        var client = (Client) typeof(NetMsgController).GetField("client", BindingFlags.NonPublic | BindingFlags.Instance)
          .GetValue(Harness.reach<InitializedGameController>());
        client.Send(G.MWarp.CreateBuilder().SetWarpable(G.WarpableKind.U_GUNSHIP).SetPosition(Msg.write(new Vect2(3, 3))));
        h.untilScreen("Gunship at (3,3)");
        var gunship = (IWarpableObj) Harness.reach<WorldM>().getObj(new Vect2(3, 3)).get;
        // A freshly warped object has warp state 0.
        Assert.Equal(0u, gunship.warpableObj.warpState.value.value);
        // Resources go from 50 to 20 and population from 3 to 6, the start values seen in the
        // first test, so this warp costs 30 resources and 3 population.
        h.untilScreen("resources/resources: \"20\"");
        h.untilScreen("population/resources: \"6\"");
        // Clicking autoPass lets the turns move on; the warp state reaching 1 shows a turn has
        // passed.
        h.run("click autoPass");
        h.until(() => gunship.warpableObj.warpState.value.value == 1, what: "the next turn's warp state");
      }
    }

    [Fact]
    public void worldKeepsVisibleObjectsAndGameKnowsPlayersAndTurn() {
      using (var h = startGame()) {
        var world = Harness.reach<WorldM>();
        var game = Harness.reach<GameST>();
        var scout = world.objects.First(o => o is Scout && !game.isFriendly(o));
        var gate = world.objects.First(o => o is WarpGate && !game.isFriendly(o));
        // Cells going out of sight drop the movable objects on them; buildings stay known.
        world.changeVisibility(new Vect2[0], new[] { at(scout), at(gate) });
        Assert.True(world.getObj(scout.id).isEmpty);
        // add returns false because the gate is still in the world.
        Assert.False(world.add(gate));
        // A prop shown again gets a pooled binding back with only its new 2 or 3 parts.
        foreach (var prop in world.objects.Where(o => o is Rock || o is Crystal).ToList()) { world.remove(prop.id); world.add(prop); }
        // Done when no parent holds more than three children named Part.
        h.until(() => EngineHost.roots.SelectMany(r => r.GetComponentsInChildren<Transform>()).Where(t => t.name == "Part")
          .GroupBy(t => t.parent).All(g => g.Count() <= 3), what: "the props' old parts gone");
        var bot = game.otherPlayers.Keys.First();
        // updatePlayer gives Right for a known player; an unknown id, as two lines below, gives
        // Left.
        Assert.True(game.updatePlayer(bot, st => st.withResources(7)).isRight);
        Assert.Equal(7u, game.stateFor(bot).rightValue.get.resources);
        Assert.True(game.updatePlayer(new PlayerID(new UUID(1, 2)), st => st).isLeft);
        Assert.False(game.areFriends(new OwnerID(bot), new OwnerID(game.self.id)));
        // At start it is the player's turn ("turn: guest-" in the first test); making the bot
        // active flips myTyrn.
        Assert.True(game.myTyrn);
        game.activePlayer.value = bot;
        Assert.False(game.myTyrn);
      }
    }

    // The kinds that the tests above don't get from the server or send through the game's controller.
    [Fact]
    public void eventBuilderParsesEachEventKind() {
      // One arbitrary id fills every object, player and team field of the cases.
      var id = G.WObjID.CreateBuilder().SetId(Msg.write(new UUID(7, 9))).Build();
      var player = G.PlayerID.CreateBuilder().SetId(id.Id).Build();
      var p = B.Vect2.CreateBuilder().SetX(1).SetY(2).Build();
      // The private ServerGame.wobject is called on an instance made without running a
      // constructor, to get a wire object of the Rock kind.
      var rock = (G.WObject) typeof(ServerGame).GetMethod("wobject", BindingFlags.NonPublic | BindingFlags.Instance)
        .Invoke(RuntimeHelpers.GetUninitializedObject(typeof(ServerGame)), new object[] { new ServerGame.Obj { k = ServerGame.kinds.First(k => k.name == "Rock") } });
      // Both map cases share this builder; each sets its kind just before it is added.
      var map = G.PointOwnerMapChangeEvt.CreateBuilder().AddOwned(p);
      var cases = new (Func<G.Event.Builder, G.Event.Builder>, string)[] {
        (e => e.SetAttackPos(G.AttackPosEvt.CreateBuilder().SetAttackerId(id).SetTargetPos(p)), "AttackPosEvt"),
        (e => e.SetJoin(G.JoinEvt.CreateBuilder().SetPlayer(G.InitPlayer.CreateBuilder().SetPlayer(G.Player.CreateBuilder().SetId(player)
          .SetTeamId(G.TeamID.CreateBuilder().SetId(id.Id)).SetName("x")))), "JoinEvt"),
        (e => e.SetLeave(G.LeaveEvt.CreateBuilder().SetPlayerId(player)), "LeaveEvt"),
        (e => e.SetMovementChange(G.MovementChangeEvt.CreateBuilder().SetObjId(id).SetNewMovement(1)), "MovementChangeEvt"),
        (e => e.SetObjVisible(G.ObjVisibleEvt.CreateBuilder().SetObject(rock)), "ObjVisibleEvt"),
        (e => e.SetResourceChange(G.ResourceChangeEvt.CreateBuilder().SetObjId(id).SetNewResources(1)), "AsteroidResourceChangeEvt"),
        (e => e.SetPointOwnerMapChange(map.SetKind(G.PointOwnerMapChangeEvt.Types.Kind.VISIBILITY)), "VisibilityMapChangeEvt"),
        (e => e.SetPointOwnerMapChange(map.SetKind(G.PointOwnerMapChangeEvt.Types.Kind.WARP_ZONE)), "WarpZoneMapChangeEvt"),
        (e => e.SetAttacksChange(G.AttacksChangeEvt.CreateBuilder().SetObjId(id).SetAttacksLeft(1)), "AttacksChangeEvt"),
        (e => e.SetHpChange(G.HPChangeEvt.CreateBuilder().SetObjId(id).SetNewHp(B.ValWithMax.CreateBuilder().SetCurrent(1).SetMaximum(2))), "HPChangeEvt"),
        (e => e.SetLevelChange(G.LevelChangeEvt.CreateBuilder().SetObjId(id).SetNewLevel(2)), "LevelChangeEvt"),
        (e => e.SetObjAdded(G.ObjAddedEvt.CreateBuilder().SetObject(rock).SetReason(G.ObjAddedEvt.Types.Reason.DEPLOYMENT)), "ObjAddedEvt"),
        (e => e.SetObjDestroyed(G.ObjDestroyedEvt.CreateBuilder().SetObjId(id).SetReason(G.ObjDestroyedEvt.Types.Reason.VISIBILITY)), "ObjDestroyedEvt"),
      };
      var parsed = Msg.parse(G.MEvents.CreateBuilder().AddRangeEvents(cases.Select(c => c.Item1(ev()).Build())).Build(), null);
      Assert.Equal(cases.Select(c => c.Item2), parsed.Select(e => e.GetType().Name));
      // parsed[12] is the last case; the wire reason VISIBILITY maps to
      // WorldM.RemovedReason.VISIBILITY.
      Assert.Equal(WorldM.RemovedReason.VISIBILITY, ((ObjDestroyedEvt) parsed[12]).reason);
      // An event of no kind the client knows fails the whole batch.
      Assert.ThrowsAny<Exception>(() => Msg.parse(G.MEvents.CreateBuilder().AddEvents(ev()).Build(), null));
    }

    [Fact]
    public void timedEventStackHandlesEventsOneAtATimeInOrder() {
      var log = new List<string>();
      var pending = new Promise<Unit>();
      TimedEventStack<int> stack = null;
      // The handler is called for one event at a time and returns a future; the next event starts
      // only when that future completes, and the second callback runs once the stack is empty.
      stack = new TimedEventStack<int>(n => {
        log.Add($"start {n}");
        // Event 1 waits on a promise; meanwhile the next one can be looked at and taken off.
        if (n != 1) return Future.successful(F.unit);
        log.Add($"peek {stack.peek.get}");
        return pending;
      }, () => log.Add("all handled"));
      stack.add(new[] { 1, 2 });
      stack.handle();
      // Adding 3 and calling handle again while event 1 is still pending starts nothing new.
      stack.add(3);
      stack.handle();
      Assert.Equal(new[] { "start 1", "peek 2" }, log);
      // Completing the promise runs 2 and 3 at once, since their futures are already complete, and
      // then reports all handled.
      pending.completeSuccess(F.unit);
      Assert.Equal(new[] { "start 1", "peek 2", "start 2", "start 3", "all handled" }, log);
      stack.add(new[] { 4, 5 });
      // shift takes 4 off unhandled, so handle starts 5, the sixth log entry.
      stack.shift();
      stack.handle();
      Assert.Equal("start 5", log[5]);
    }
  }
}
