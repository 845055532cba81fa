/*
 * Describes what a camera focus points at and whether it may change the zoom level, with value
 * equality over both fields. The IEquatable members and the separate comparer both compare target
 * through object.Equals, so two null targets are equal. Both mix the target's hash with the flag
 * using the multiplier 397.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.beltelor.TLPLib.Data;

namespace game_general.Models.Game.World {
  struct Focus : IEquatable<Focus> {
    static readonly IEqualityComparer<Focus> TargetChangeZoomLevelComparerInstance = new TargetChangeZoomLevelEqualityComparer();
    public static IEqualityComparer<Focus> targetChangeZoomLevelComparer => TargetChangeZoomLevelComparerInstance;

    public readonly IFocusTarget target;
    public readonly bool changeZoomLevel;

    /// <summary>
    /// Applies the same rule as Focus.Equals, for APIs that take an IEqualityComparer instead of
    /// the struct's own equality.
    /// </summary>
    sealed class TargetChangeZoomLevelEqualityComparer : IEqualityComparer<Focus> {
      public bool Equals(Focus x, Focus y) => 
        Equals(x.target, y.target) && x.changeZoomLevel == y.changeZoomLevel;

      public int GetHashCode(Focus obj) => 
        ((obj.target != null ? obj.target.GetHashCode() : 0) * 397) ^ obj.changeZoomLevel.GetHashCode();
    }

    public Focus(IFocusTarget target, bool changeZoomLevel) {
      this.target = target;
      this.changeZoomLevel = changeZoomLevel;
    }

    public bool Equals(Focus other) => 
      Equals(target, other.target) && changeZoomLevel == other.changeZoomLevel;

    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      return obj is Focus && Equals((Focus) obj);
    }

    public override int GetHashCode() => 
      ((target != null ? target.GetHashCode() : 0) * 397) ^ changeZoomLevel.GetHashCode();

    public static bool operator ==(Focus left, Focus right) => left.Equals(right);

    public static bool operator !=(Focus left, Focus right) => !left.Equals(right);

    public override string ToString() => $"Focus[{target}, changeZoomLevel={changeZoomLevel}]";
  }

  static class IFocusTargetExts {
    /// <summary>
    /// The pan argument becomes changeZoomLevel and defaults to true.
    /// </summary>
    public static Focus focus(this IFocusTarget target, bool pan = true) => new Focus(target, pan);
  }
}
