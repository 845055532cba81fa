/*
 * Pairs a Grid with an optional WBounds for the changed region, with value equality over the pair.
 * The constructor wraps the grid in a Ver, and the grid property reads it back. Equality and
 * hashing, in the struct and in the exposed comparer, go through the Ver wrapper's own Equals and
 * GetHashCode rather than the Grid's, combined with the Option's equality.
 */
using System;
using System.Collections.Generic;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game.World {
  struct GridWithChangedBounds : IEquatable<GridWithChangedBounds> {
    public Grid grid => _grid.value;
    readonly Ver<Grid> _grid;
    /// <summary>
    /// None is a legal value here and takes part in equality like any other Option.
    /// </summary>
    public readonly Option<WBounds> changedBounds;

    static readonly IEqualityComparer<GridWithChangedBounds> GridChangedBoundsComparerInstance = new GridChangedBoundsEqualityComparer();
    public static IEqualityComparer<GridWithChangedBounds> gridChangedBoundsComparer => GridChangedBoundsComparerInstance;

    sealed class GridChangedBoundsEqualityComparer : IEqualityComparer<GridWithChangedBounds> {
      public bool Equals(GridWithChangedBounds x, GridWithChangedBounds y) => 
        x._grid.Equals(y._grid) && x.changedBounds.Equals(y.changedBounds);

      public int GetHashCode(GridWithChangedBounds obj) => 
        (obj._grid.GetHashCode() * 397) ^ obj.changedBounds.GetHashCode();
    }

    public GridWithChangedBounds(Grid grid, Option<WBounds> changedBounds) {
      _grid = Ver.a(grid);
      this.changedBounds = changedBounds;
    }

    public bool Equals(GridWithChangedBounds other) => 
      _grid.Equals(other._grid) && changedBounds.Equals(other.changedBounds);

    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      return obj is GridWithChangedBounds && Equals((GridWithChangedBounds) obj);
    }

    public override int GetHashCode() => (_grid.GetHashCode() * 397) ^ changedBounds.GetHashCode();

    public static bool operator ==(GridWithChangedBounds left, GridWithChangedBounds right) => left.Equals(right);

    public static bool operator !=(GridWithChangedBounds left, GridWithChangedBounds right) => !left.Equals(right);
  }
}
