/*
 * Turns what a focus target points at into a WBounds region: one object, two objects, an object
 * with its path cells, or a single position. Bounds are computed again on every read, so they use
 * each object's bounds at that moment.
 */
using System.Linq;
using com.beltelor.TLPLib.Collection;

namespace game_general.Models.Game.World {
  class ObjectFocusTarget : IFocusTarget {
    public readonly IWObject obj;
    public ObjectFocusTarget(IWObject obj) { this.obj = obj; }
    public WBounds bounds => obj.bounds.value;
    public override string ToString() => $"ObjectFocusTarget[{obj}]";
  }

  /// <summary>
  /// Both objects, e.g. an attacker and its target.
  /// </summary>
  class TwoObjectFocusTarget : IFocusTarget {
    public readonly IWObject obj1, obj2;
    public TwoObjectFocusTarget(IWObject obj1, IWObject obj2) {
      this.obj1 = obj1;
      this.obj2 = obj2;
    }
    /// <summary>
    /// Joins both objects' bounds into one box, so two objects far apart give a single box that
    /// spans both.
    /// </summary>
    public WBounds bounds => obj1.bounds.value.boundingBox(obj2.bounds.value);
    public override string ToString() => $"TwoObjectFocusTarget[{obj1}, {obj2}]";
  }

  /// <summary>
  /// An object and the cells of a path it takes or aims at.
  /// </summary>
  class PathFocusTarget : IFocusTarget {
    public readonly IWObject obj;
    public readonly NonEmptyROC<Vect2> path;
    public PathFocusTarget(IWObject obj, NonEmptyROC<Vect2> path) {
      this.obj = obj;
      this.path = path;
    }
    /// <summary>
    /// Builds bounds from the object's position and the path cells, then joins them with the
    /// object's own bounds. Its type keeps the path non-empty.
    /// </summary>
    public WBounds bounds => obj.bounds.value.boundingBox(WBounds.from(obj.position, path));
    public override string ToString() => $"PathFocusTarget[{obj}, {path.Count()} cells]";
  }

  class PositionFocusTarget : IFocusTarget {
    public readonly Vect2 position;
    public PositionFocusTarget(Vect2 position) { this.position = position; }
    public WBounds bounds => (WBounds) position;
    public override string ToString() => $"PositionFocusTarget[{position}]";
  }
}
