/*
 * Checks turn rules on the live objects of one game, which a class fixture starts once for all
 * tests. It covers pathfinding costs and attack reach, the reasons HUD actions give for being
 * invalid, and how clicks on world cells become the intended selection. WorldM and GameST are
 * fetched from the running game with Harness.reach. Each test's constructor clears the selection
 * and waits briefly, so one test's leftover state does not reach the next.
 */
using System;
using System.Linq;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.HUD;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Units;
using game_general.Utils.Algorithms;
using Xunit;

namespace Game.Tests {
  /// <summary>The rules a turn rests on, run on the objects of one game against the server stand-in's map.</summary>
  public class TurnRulesTests : IClassFixture<TurnRulesTests.InGame> {
    /// <summary>
    /// xUnit creates this fixture once per class and disposes it after the last test. All tests
    /// therefore share one game and must restore any world state they change.
    /// </summary>
    public sealed class InGame : IDisposable {
      public readonly Harness h = TurnTests.inGame();
      public void Dispose() => h.Dispose();
    }

    readonly Harness h;
    readonly WorldM world = Harness.reach<WorldM>();
    readonly GameST game = Harness.reach<GameST>();

    public TurnRulesTests(InGame g) {
      h = g.h;
      world.intendedSelection.value = F.none<IntendedUserSelection>();
      h.run("wait 0.2");
    }

    /// <summary>
    /// Returns the first object of type T whose owner is friendly, or hostile when friendly is
    /// false. First throws if there is none.
    /// </summary>
    T mine<T>(bool friendly = true) where T : IOwnedObj =>
      world.objects.OfType<T>().First(o => game.isFriendly(o.ownedObj.owner.value) == friendly);

    static Vect2 v(int x, int y) => new Vect2(x, y);

    // Wasp at (4,3), movement 5 tiles, range 1.5; Rock at (7,2), Brush (not blocking) at (6,3), Crystal at (4,6).
    [Fact]
    public void pathfindingReachesCellsByCostAndAttacksFromTheirEnds() {
      var wasp = mine<Wasp>();
      // Distances are in thousandths of a tile. A straight step costs 1000 and a diagonal 1414, so
      // the wasp's 5 tiles come to 5000.
      var data = Pathfinding.calculate(new These<IMovableObj, IFighterObj>(wasp, wasp), world.bounds, world.objects, world.visibilityGrid).value;
      Movement dist(int x, int y) => data.distanceFor(v(x, y)).get;
      Assert.Equal(1000u, dist(4, 4).value);
      Assert.Equal(1414u, dist(5, 4).value);
      // Exactly the whole range is reachable, a step more only attackable.
      Assert.Equal(5000u, dist(9, 3).value);
      // (10,3) is one tile past the movement limit but within range 1.5 of (9,3). It is therefore
      // attackable, and the path to it ends at (9,3). (11,3) is beyond both and has no entry.
      Assert.True(data.isAttackable(v(10, 3)));
      Assert.Equal(v(9, 3), data.pathFor(v(10, 3)).get.target);
      Assert.True(data.data.get(v(11, 3)).isEmpty);
      // Blocking objects are never walked on, a brush is; the path goes around the crystal.
      Assert.False(data.data.get(v(7, 2)).exists(n => !n.isAttackable));
      Assert.False(data.isAttackable(v(6, 3)));
      // (4,5) is two straight steps away. The crystal sits on (4,6), so (4,7) needs two diagonals
      // around it: 2000 + 2*1414 = 4828.
      Assert.Equal(2000u, dist(4, 5).value);
      Assert.Equal(2000u + 2 * 1414u, dist(4, 7).value);
      var scout = mine<Scout>();
      // Built from only the movable side of These, the scout's data carries no attack part.
      var scoutData = Pathfinding.calculate(new These<IMovableObj, IFighterObj>((IMovableObj) scout), world.bounds, world.objects, world.visibilityGrid).value;
      Assert.False(scoutData.hasAttack);
    }

    [Fact]
    public void hudActionsTellWhyTheyAreInvalid() {
      var st = game.selfState.value;
      // Wraps a state derived from the current one in a fixed reactive value. Each action can then
      // be checked against one chosen shortage.
      IRxVal<PlayerState> with(Func<PlayerState, PlayerState> f) => RxRef.a(f(st));
      var corvette = game.warpables.itemsIn(WarpableGroup.UNIT).First(w => w is CorvetteStats);
      Option<HudActionInvalidity> warp(int x, int y, Func<PlayerState, PlayerState> f) =>
        new ConfirmWarpHudAction(v(x, y), world.warpZoneGrid, with(f), corvette).invalidity.value;
      // With the unchanged state, warping the corvette stats at (3,2) is valid. Each following
      // case breaks one requirement.
      Assert.True(warp(3, 2, s => s).isEmpty);
      // When several checks fail, the reason follows a fixed order. The warp zone is reported
      // before actions, and actions before resources, as the next line shows.
      Assert.Equal(HudActionInvalidity.NOT_IN_WARP_ZONE, warp(9, 9, s => s.withActions(0)).get);
      Assert.Equal(HudActionInvalidity.NOT_ENOUGH_ACTIONS, warp(3, 2, s => s.withActions(0).withResources(0)).get);
      Assert.Equal(HudActionInvalidity.NOT_ENOUGH_RESOURCES, warp(3, 2, s => s.withResources(9)).get);
      Assert.Equal(HudActionInvalidity.NOT_ENOUGH_POPULATION, warp(3, 2, s => s.withPopulation(new ValueWithStorage(10, 10))).get);

      var wasp = mine<Wasp>();
      // A one-step move to (5,3) is invalid with zero actions and valid with one.
      var move = new SelectedWObjectTarget(new Path(wasp.position, NonEmptyROC.a(v(5, 3))));
      Assert.Equal(HudActionInvalidity.NOT_ENOUGH_ACTIONS,
        new MoveAttackConfirmationAction(wasp, move, with(s => s.withActions(0))).invalidity.value.get);
      Assert.True(new MoveAttackConfirmationAction(wasp, move, with(s => s.withActions(1))).invalidity.value.isEmpty);

      var c = mine<Corvette>();
      // Corvette scouting also needs actions, and the unchanged state has enough.
      Assert.Equal(HudActionInvalidity.NOT_ENOUGH_ACTIONS, new CorvetteScoutHudAction(with(s => s.withActions(0)), c).invalidity.value.get);
      Assert.True(new CorvetteScoutHudAction(with(s => s), c).invalidity.value.isEmpty);
    }

    /// <summary>
    /// Gives the current intended selection, or null when there is none, so tests can use
    /// Assert.IsType and Assert.Null on it.
    /// </summary>
    IntendedUserSelection intended => world.intendedSelection.value.getOrElse((IntendedUserSelection) null);

    [Fact]
    public void worldClicksPickTheIntendedSelection() {
      var wasp = mine<Wasp>();
      // Clicking the wasp's own cell selects it, and the following clicks are interpreted against
      // this selection.
      h.run("cell 4 3");
      Assert.Equal(wasp.id, Assert.IsType<IntendedSelectedWObject>(intended).objId);
      // A reachable cell, even under a brush, becomes the selected unit's target.
      h.run("cell 6 3");
      var target = Assert.IsType<IntendedSelectedTarget>(intended);
      Assert.Equal(v(6, 3), target.target.rightValue.get);
      // A prop in reach is selected, not attacked; so is another own unit, and a second click deselects it.
      h.run("cell 4 6");
      Assert.Equal(world.getObj(v(4, 6)).get.id, Assert.IsType<IntendedSelectedWObject>(intended).objId);
      h.run("cell 1 4");
      Assert.Equal(mine<Scout>().id, Assert.IsType<IntendedSelectedWObject>(intended).objId);
      h.run("cell 1 4");
      Assert.Null(intended);
      // An empty visible cell is selected; a hidden one changes nothing.
      h.run("cell 6 6");
      Assert.Equal(v(6, 6), Assert.IsType<IntendedSelectedPosition>(intended).position);
      // Hides (6,7) so the next click lands on a hidden cell, which must leave the selection at
      // (6,6).
      world.changeVisibility(new Vect2[0], new[] { v(6, 7) });
      h.run("cell 6 7");
      Assert.Equal(v(6, 6), Assert.IsType<IntendedSelectedPosition>(intended).position);
      // Makes (6,7) visible again so the shared game is left unchanged for the other tests.
      world.changeVisibility(new[] { v(6, 7) }, new Vect2[0]);
    }
  }
}
