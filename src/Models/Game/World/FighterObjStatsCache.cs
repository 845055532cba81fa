/*
 * Computes and caches the grid cells a fighter can reach with an attack, and holds each fighter's
 * reactive state. FighterObjStatsCache turns an attack range into two offset arrays: every
 * reachable cell, and the border ring of those cells. It keeps them in a static dictionary keyed
 * by the exact float range. FighterObjStatsPart holds immutable stats and reads its offsets from
 * that cache. FighterObjPart wraps the stats with reactive counters and turns offsets or
 * pathfinding attack nodes into Grids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Utils.Algorithms;

namespace game_general.Models.Game.World {
  static class FighterObjStatsCache {
    /// <summary>
    /// Every caller gets the same arrays back for a given range, so changing one changes it for
    /// every later lookup of that range.
    /// </summary>
    static readonly Dictionary<float, Tpl<Vect2[], Vect2[]>> attackRanges = new Dictionary<float, Tpl<Vect2[], Vect2[]>>();

    public static Tpl<Vect2[], Vect2[]> attackRangeOffsets(float attackRange) =>
      attackRanges.get(attackRange).getOrElse(() => {
        var boxOffsets = new List<Vect2>();

        var attackRangeInt = (int) attackRange;
        // A cell counts when x*x + y*y is at most the truncated square of the range. For 1.5,
        // attackRangeInt is 1 and sqrRange is (int)2.25 = 2, so all nine cells from (-1,-1) to
        // (1,1) count; for 2.0 it gives 13 cells.
        var sqrRange = (int) Mathf.Pow(attackRange, 2);
        Func<int, int, bool> withinRange = (x, y) => x * x + y * y <= sqrRange;
        for (var x = -attackRangeInt; x <= attackRangeInt; x++)
        for (var y = -attackRangeInt; y <= attackRangeInt; y++)
          if (withinRange(x, y)) boxOffsets.Add(new Vect2(x, y));

        var boxOffsetsArray = boxOffsets.ToArray();
        boxOffsets.Clear();

        for (var x = -attackRangeInt; x <= attackRangeInt; x++)
        for (var y = -attackRangeInt; y <= attackRangeInt; y++) {
          if (!withinRange(x, y)) continue;
          // A cell is on the border when at least one step along Pathfinding.directions leaves the
          // range, and the break adds each cell only once.
          foreach (var direction in Pathfinding.directions) {
            if (withinRange(x + direction.x, y + direction.y)) continue;
            boxOffsets.Add(new Vect2(x, y));
            break;
          }
        }

        var borderBoxOffsets = boxOffsets.ToArray();

        var pair = F.t(boxOffsetsArray, borderBoxOffsets);
        attackRanges[attackRange] = pair;
        return pair;
      });
  }

  /** Any WObj can have these stats. **/
  struct FighterObjStatsPart {
    public readonly URange attack;
    public readonly uint attacks;
    public readonly float attackRange;
    public readonly Tpl<WObjKind, URange>[] attackOverrides;

    public FighterObjStatsPart(URange attack, float attackRange, uint attacks, Tpl<WObjKind, URange>[] attackOverrides) {
      this.attack = attack;
      this.attackRange = attackRange;
      this.attacks = attacks;
      this.attackOverrides = attackOverrides;
    }

    public Tpl<Vect2[], Vect2[]> attackReachableOffsets => FighterObjStatsCache.attackRangeOffsets(attackRange);

    public URange modifiedAttack(GameST game, IOwnedFighter source, WObjKind target) => 
      game.attackRange(source, target);
  }

  /** Instantiations will store different stuff. **/
  struct FighterObjPart {
    public readonly FighterObjStatsPart stats;
    public readonly IRxRef<uint> attacksLeft;
    public readonly IRxRef<uint> level;
    public readonly IRxVal<bool> hasAttacks;

    public FighterObjPart(FighterObjStatsPart stats, uint attacksLeft, uint level) {
      this.stats = stats;
      this.attacksLeft = RxRef.a(attacksLeft);
      this.level = RxRef.a(level);
      hasAttacks = this.attacksLeft.map(v => v > 0);
    }

    public static Grid attackGrid(Pathfinding.Data data) {
      var attackNodeKeys = data.attackNodes.Select(kv => kv.Key).ToList();
      var wb = WBounds.from(attackNodeKeys).get;
      var grid = new Grid(wb);
      foreach (var node in attackNodeKeys) grid[node] = true;
      return grid;
    }

    public Grid defaultAttackGrid(Vect2 start) {
      var offsets = stats.attackReachableOffsets._1;
      var gridSize = WBounds.from(offsets).get + start;
      var grid = new Grid(gridSize);
      foreach (var vect in offsets) grid[vect + start] = true;
      return grid;
    }

    /// <summary>
    /// Only attacksLeft is copied; level keeps the target's value. Both parts are structs, but the
    /// RxRef fields are references, so the write reaches the target's object.
    /// </summary>
    public static void update(FighterObjPart source, FighterObjPart target) {
      target.attacksLeft.value = source.attacksLeft.value;
    }
    
    public static void update(IFighterObj source, IFighterObj target) => update(source.fighterObj, target.fighterObj);
  }
}
