using System.Collections;
using System.Linq;
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game.World {
  /// <summary>
  /// One bit per cell of bounds, laid out as Size2.index(x, y) relative to bounds.start. Cells
  /// outside bounds read as false (None from get), and writes to them are ignored.
  /// </summary>
  class Grid {
    public readonly WBounds bounds;
    public readonly BitArray array;

    public Grid(WBounds bounds, BitArray array) {
      this.bounds = bounds;
      this.array = array;
    }

    public Grid(WBounds bounds) : this(bounds, new BitArray(bounds.size.linearSize)) {}

    int index(Vect2 v) => bounds.size.index(v.x - bounds.start.x, v.y - bounds.start.y);

    public bool this[Vect2 v] {
      get { return bounds.contains(v) && array[index(v)]; }
      set { if (bounds.contains(v)) array[index(v)] = value; }
    }

    public Option<bool> get(Vect2 v) => bounds.contains(v) ? F.some(array[index(v)]) : F.none<bool>();

    /// <summary>
    /// Tests the cell's bit, not just the bounds.
    /// </summary>
    public bool Contains(Vect2 v) => this[v];

    /// <summary>
    /// True when at least one cell of b is set.
    /// </summary>
    public bool containsPartial(WBounds b) => b.points().Any(p => this[p]);

    /// <summary>
    /// The smallest bounds around the cells holding value; None when no cell does.
    /// </summary>
    public Option<WBounds> boundsContaining(bool value) =>
      WBounds.from(bounds.points().Where(p => array[index(p)] == value));
  }
}
