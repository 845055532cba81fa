/*
 * Computes which tiles a world object can reach by walking and which it can attack, for an object
 * that can move, attack or both. The result is a reactive value recomputed at most once per frame
 * when obstacles, the object's bounds, visibility, its movement range or its attack availability
 * change. Movement tiles come from a cheapest-cost search over eight directions, limited by range,
 * world bounds, blocking obstacles and visibility. Attack tiles are then added around the start
 * tile and every movement tile. Both kinds share one dictionary of Node values keyed by position,
 * which Data wraps to answer path, distance and attackability queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Models;
using game_general.Models.Game.World;
using game_general.Utils;
using UnityEngine;
using static com.beltelor.TLPLib.Functional.F;

namespace game_general.Utils.Algorithms {
  static class Pathfinding {
    // moving left, right, top, bottom and diagonals
    public static readonly Vect2[] directions = new[] {
      new Vect2(0, 1), new Vect2(1, 0), new Vect2(0, -1), new Vect2(-1, 0), // straight
      new Vect2(1, 1), new Vect2(-1, 1), new Vect2(1, -1), new Vect2(-1, -1), // diagonal
    };
    /// <summary>
    /// Step cost for each entry of directions, in the same order, so insertNeighbours can index
    /// both arrays with one i.
    /// </summary>
    static readonly Movement[] distances = directions.Select(dir => default(Vect2).movementDistance(dir)).ToArray();

    public class Data {
      public readonly RoDict<Vect2, Node> data;
      public readonly bool hasMovement;
      public readonly bool hasAttack;

      public static Data empty = new Data(new Dictionary<Vect2, Node>());

      /// <summary>
      /// Scans the nodes once for the two flags and stops as soon as both are set; an empty
      /// dictionary leaves both false.
      /// </summary>
      public Data(RoDict<Vect2, Node> data) {
        this.data = data;

        hasMovement = hasAttack = false;
        foreach (var node in data.values) {
          if (!node.isAttackable) hasMovement = true;
          if (node.isAttackable)  hasAttack = true;
          if (hasMovement && hasAttack) {
            break;
          }
        }
      }

      public Data(IDictionary<Vect2, Node> data) : this(data.asRoDict()) { }

      public IEnumerable<KeyValuePair<Vect2, Node>> movementNodes {
        get { return data.pairs.Where(kv => ! kv.Value.isAttackable); }
      }

      public IEnumerable<KeyValuePair<Vect2, Node>> attackNodes {
        get { return data.pairs.Where(kv => kv.Value.isAttackable); }
      }

      public Option<Path> pathFor(Vect2 vect) {
        // Accepts only present tiles other than the search start, which is its own origin. An
        // attack tile also needs an attacking tile with nonzero distance, so attacking from where
        // the object already stands yields no path.
        var nodeOpt = data.get(vect).filter(n =>
          (! n.isAttackable || data[n.origin].distance.getOrElse(Movement.zero).value != 0) && n.origin != vect
        );

        if (nodeOpt.isEmpty) return none<Path>();

        var path = new List<Vect2>();
        var pos = vect;
        var node = nodeOpt.get;
         
        // aggregate the path
        while (node.origin != pos) {
          // Attack tiles are stepped over but not added, so a path ends on the tile the attack is
          // made from.
          if (! node.isAttackable) path.Add(pos);

          pos = node.origin;
          node = data[pos];
        }
        // Trace: with (1,0) reached from start (0,0) and (2,0) reached from (1,0), pathFor((2,0))
        // collects [(2,0),(1,0),(0,0)]. The start becomes begin, and the reversed rest is
        // [(1,0),(2,0)]. The filter guarantees at least one tile remains for the non-empty list.
        path.Add(pos);

        // last node is the origin, so we remove it and use it as the path start
        var last = path.Count - 1;
        var begin = path[last];
        path.RemoveAt(last);

        // reverse to get 'from origin to node' order
        path.Reverse();

        return some(new Path(begin, NonEmptyROC.fromList(path).get));
      }

      public Option<Movement> distanceFor(Vect2 point) {
        var from = data.get(point);
        if (from.isEmpty) return none<Movement>();

        var node = from.get;
        // An attack tile reports the distance of the tile it is attacked from, or zero when that
        // tile has none.
        return node.isAttackable ? data[node.origin].distance.orElse(some(Movement.zero)) : node.distance;
      }

      public bool isAttackable(Vect2 position) {
        return data.get(position).exists(a => a.isAttackable);
      }

      public override string ToString() {
        return $"Pathfinding.Data[hasMovement: {hasMovement}, hasAttack: {hasAttack}, data: {data}]";
      }
    }

    /// <summary>
    /// Origin is the previous tile for a movement node or the attacking tile for an attack node,
    /// and a missing distance marks an attack node. The search start has distance zero and is its
    /// own origin, which is where path tracing stops.
    /// </summary>
    internal struct Node {
      public readonly Vect2 origin;
      public readonly Option<Movement> distance;

      public bool isAttackable {
        get { return distance.isEmpty; }
      }

      public Node(Movement distance, Vect2 origin) {
        this.distance = some(distance);
        this.origin = origin;
      }

      public Node(Vect2 origin) {
        this.distance = none<Movement>();
        this.origin = origin;
      }

      public override string ToString() {
        return $"Pathfinding.Node[origin: {origin}, {distance.fold("attack", a => a.ToString())}]";
      }
    }

    public static IRxVal<Data> calculate(
      These<IMovableObj, IFighterObj> objT, WBounds worldBounds, ROWorldObjs obstacles,
      IRxVal<Ver<Grid>> visibility
    ) {
      // Reused by every recalculation and cleared first, so each Data is built from a fresh pass.
      var nodes = new Dictionary<Vect2, Node>();

      Fn<Data> recalc = () => {
        nodes.Clear();
        // Movement runs first because addAttackPositions uses the movement nodes as extra attack
        // sources.
        objT.thisValue.each(mo => movement(nodes, mo, mo.bounds.value.start, worldBounds, obstacles, visibility.value.value));
        objT.thatValue.each(fo => addAttackPositions(nodes, fo, fo.bounds.value.start, visibility.value.value));
        return new Data(nodes);
      };

      var bounds = objT.fold(a => a.bounds, a => a.bounds, (a, b) => a.bounds);

      // A missing side contributes a constant value, which never signals a change.
      var movementVal = objT.thisValue.fold(
        RxVal.cached(Movement.zero), mo => mo.movableObj.movement as IRxVal<Movement>
      );
      var hasAttacks = objT.thatValue.fold(
        RxVal.cached(false), fo => fo.fighterObj.hasAttacks as IRxVal<bool>
      );

      // Several of these signals arriving in one frame cause one recalculation, and the initial
      // value is computed immediately.
      return 
        // Covers obstacle movement.
        obstacles.byIdObs.keyChanged
        // Covers obstacle placement changes.
        .joinDiscard(obstacles.positionChanges)
        .joinDiscard(bounds)
        .joinDiscard(visibility)
        .joinDiscard(movementVal)
        .joinDiscard(hasAttacks)
        .oncePerFrame()
        .map(_ => recalc())
       .toRxVal(recalc());
    }

    static void movement(
      Dictionary<Vect2, Node> nodes, IMovableObj origin, Vect2 position,
      WBounds worldBounds, ROWorldObjs obstacles, Grid visibility
    ) {
      // Tiles hidden in the visibility grid abort expansion, so no movement is planned into or
      // through them.
      search(
        nodes, position, origin.movableObj.movement.value,
        worldBounds, obstacles,
        (v, n) => ! visibility[v]
      );
    }

    static void search(
      Dictionary<Vect2, Node> nodes, Vect2 origin, Movement movementRange,
      WBounds worldBounds, ROWorldObjs obstacles,
      Fn<Vect2, Node, bool> abortSearch
    ) {
      // A range below one step produces no nodes, not even the start tile.
      if (movementRange < Movement.one) return;

      var o = origin;
      var mr = (int) movementRange.tileValue;

      // Square box around the origin: origin (5,5) with range 2 spans (3,3) to (8,8). It is then
      // clipped to the world bounds.
      var sb = new WBounds(
        new Vect2(o.x - mr, o.y - mr),
        new Vect2(o.x + 1 + mr, o.y + 1 + mr)
      );

      var intersection = worldBounds.intersection(sb);
      // The added condition rejects tiles whose cost exceeds the range, so the box only limits the
      // area while cost decides reachability.
      if (intersection.isDefined) search(
        nodes, origin, intersection.get, obstacles, (v, n) => n.distance.get > movementRange || abortSearch(v, n)
      );
    }

    static void search(
      Dictionary<Vect2, Node> nodes, Vect2 origin,
      WBounds worldBounds, ROWorldObjs obstacles,
      Fn<Vect2, Node, bool> abortSearch
    ) {
      nodes[origin] = new Node(Movement.zero, origin);

      var queue = new PriorityQueue<uint, Vect2>();
      queue.Enqueue(0, origin);

      while (! queue.IsEmpty) {
        var pair = queue.Dequeue();
        var position = pair.Value;
        var distance = Movement.fromAbsolute(pair.Key);

        var node = nodes[position];

        // Skips queue entries left behind when a cheaper route to the tile was recorded after they
        // were queued.
        if (distance > node.distance.get) continue;

        insertNeighbours(position, node, nodes, worldBounds, obstacles, queue, abortSearch);
      }
    }

    static void insertNeighbours(
      Vect2 currentPosition, Node currentNode, Dictionary<Vect2, Node> nodes,
      WBounds worldBounds, ROWorldObjs obstacles,
      PriorityQueue<uint, Vect2> queue,
      Fn<Vect2, Node, bool> abortSearch
    ) {
      for (var i = 0; i < directions.Length; i++) {
        var neighbourPosition = currentPosition + directions[i];
        if (
          worldBounds.contains(neighbourPosition) &&
          ! obstacles.contains(neighbourPosition, o => o.wObjectStats.wObject.blocksMovement)
        ) {
          var neighbourMovements = currentNode.distance.get + distances[i];

          var neighbour = nodes.get(neighbourPosition);

          var newNode = new Node(neighbourMovements, currentPosition);
          // A tile is recorded only when unseen or reached more cheaply, and rejected tiles are
          // never queued, so out-of-range or hidden tiles get no node.
          if (
            (neighbour.isEmpty || neighbour.get.distance.get > neighbourMovements) &&
            ! abortSearch(neighbourPosition, newNode)
          ) {
            nodes[neighbourPosition] = newNode;
            queue.Enqueue(neighbourMovements.value, neighbourPosition);
          }
        }
      }
    }

    /// <summary>
    /// Shared across calls and cleared at the start of each one; collecting sources first lets
    /// nodes be written below without changing the dictionary while it is enumerated.
    /// </summary>
    static readonly List<Vect2> attackPositionsCache = new List<Vect2>();

    public static void addAttackPositions(Dictionary<Vect2, Node> nodes, IFighterObj obj, Vect2 position, Grid visibility) {
      if (! obj.fighterObj.hasAttacks.value) return;

      var attackData = obj.fighterObj.stats.attackReachableOffsets;
      var primary = attackData._1;
      var secondary = attackData._2;

      attackPositionsCache.Clear();
      attackPositionsCache.Add(position);

      // Find all ends of the movement path we can attack everything from the end of movement path.
      foreach (var kv in nodes) {
        // Movement node
        if (! kv.Value.isAttackable) attackPositionsCache.Add(kv.Key);
      }

      // The first source, the standing position, uses the primary offsets, and every later source
      // uses the secondary ones.
      foreach (var source in attackPositionsCache) {
        foreach (var attackOffset in primary) {
          var nextAttackPos = source + attackOffset;

          Node attackNode;
          // Movement tiles are never replaced by attack tiles; an existing attack tile is moved to
          // this source only when this source's distance is smaller.
          if (
            // This tile was not touched before
            ! nodes.TryGetValue(nextAttackPos, out attackNode) ||
            // This tile was also an attack tile, but this attack pos is closer
            attackNode.isAttackable && nodes[attackNode.origin].distance.get > nodes[source].distance.get
          ) {
            nodes[nextAttackPos] = new Node(source);
          }
        }

        // on the second run we use secondary offsets
        primary = secondary;
      }
    }
  }
}
