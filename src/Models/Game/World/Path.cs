/*
 * Models an immutable route from an origin through a non-empty list of nodes, whose total movement
 * cost is summed once in the constructor and kept in moveLength. Equality, the hash code and the
 * static comparer all combine origin, nodes and moveLength, so two paths match only when all three
 * do. spline turns the nodes into a smooth 3D curve on the XZ plane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Extensions;
using JetBrains.Annotations;
using UnityEngine;

namespace game_general.Models.Game.World {
  struct Path : IEquatable<Path> {
    public readonly Vect2 origin;
    public readonly NonEmptyROC<Vect2> nodes;
    public readonly Movement moveLength;

    public bool Equals(Path other) {
      return origin.Equals(other.origin) && Equals(nodes, other.nodes) && moveLength == other.moveLength;
    }

    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      return obj is Path && Equals((Path) obj);
    }

    public override int GetHashCode() {
      unchecked {
        var hashCode = origin.GetHashCode();
        // In a default Path nodes is null, so the hash uses 0 for it instead of throwing.
        hashCode = (hashCode * 397) ^ (nodes != null ? nodes.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ moveLength.GetHashCode();
        return hashCode;
      }
    }

    public static bool operator ==(Path left, Path right) {
      return left.Equals(right);
    }

    public static bool operator !=(Path left, Path right) {
      return !left.Equals(right);
    }

    static readonly IEqualityComparer<Path> OriginNodesMoveLengthComparerInstance =
      new OriginNodesMoveLengthEqualityComparer();
    
    public static IEqualityComparer<Path> originNodesMoveLengthComparer {
      get { return OriginNodesMoveLengthComparerInstance; }
    }

    sealed class OriginNodesMoveLengthEqualityComparer : IEqualityComparer<Path> {
      public bool Equals(Path x, Path y) {
        return x.origin.Equals(y.origin) && Equals(x.nodes, y.nodes) && x.moveLength == y.moveLength;
      }

      public int GetHashCode(Path obj) {
        unchecked {
          var hashCode = obj.origin.GetHashCode();
          hashCode = (hashCode * 397) ^ (obj.nodes != null ? obj.nodes.GetHashCode() : 0);
          hashCode = (hashCode * 397) ^ obj.moveLength.GetHashCode();
          return hashCode;
        }
      }
    }
    
    public Path(Vect2 origin, NonEmptyROC<Vect2> nodes) {
      this.origin = origin;
      this.nodes = nodes;
      // Done at construction so moveLength matches the origin and nodes it was built from.
      moveLength = _moveLength(origin, nodes);
    }

    /** Given path nodes [a, b, c], return origin + a + b + c */
    public IEnumerable<Vect2> originPlusNodes {
      get {
        yield return origin;
        foreach (var node in nodes) yield return node;
      }
    }

    public Vect2 target {
      // The node list is non-empty, so last() has a node to return.
      get { return nodes.last().get; }
    }

    public override string ToString() {
      return $"Path[{nodes.asString()}]";
    }
    
    static Movement _moveLength(Vect2 origin, IEnumerable<Vect2> nodes) {
      var length = Movement.zero;
      // Starting from origin makes the first counted step origin to the first node, so nodes [a,
      // b] cost distance(origin, a) + distance(a, b).
      var last = origin;
      foreach (var node in nodes) {
        length += last.movementDistance(node);
        last = node;
      }
      return length;
    }

    /// <summary>
    /// Adds one knot at the first node, one at the midpoint of each neighbouring pair with handles
    /// scaled toward both nodes, and one at the last node, so nodes [a, b, c] give the knots a,
    /// mid(a,b), mid(b,c), c. Each point is shifted half a unit on x and z, and CalcLength runs
    /// only after every knot is added.
    /// </summary>
    public static MegaSpline spline([NotNull] NonEmptyROC<Vect2> nodes) {
      var nodesV = nodes.Select(p => new Vector3(p.x + .5f, 0, p.y + .5f)).ToList();
      var ret = new MegaSpline { constantSpeed = false };
      ret.AddKnot(nodesV[0], nodesV[0], nodesV[0]);
      for (var i = 0; i < nodesV.Count - 1; i++) {
        var midPoint = (nodesV[i] + nodesV[i + 1]) / 2;
        ret.AddKnot(
          midPoint, 
          midPoint + (nodesV[i] - midPoint) * 0.55191505f, 
          midPoint + (nodesV[i + 1] - midPoint) * 0.55191505f
        );
      }
      var last = nodesV.last().get;
      ret.AddKnot(last, last, last);
      ret.CalcLength();
      return ret;
    }
  }
}
