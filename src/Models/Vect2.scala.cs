/*
 * WBounds is a grid rectangle whose start is the minimum corner and whose end is the maximum
 * corner, with both corners included in size, points and contains. It can be built from a set of
 * points and can list its cells and the rings around it. It also tests containment and distance,
 * and combines with other bounds by union box, offset, expansion and intersection.
 */
using System;
using System.Collections.Generic;
using com.beltelor.TLPLib.Utilities;
using UnityEngine;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Data;
using System.Linq;

namespace game_general.Models {
    internal struct WBounds : System.IEquatable<WBounds> {
        public readonly Vect2 start;
        public readonly Vect2 end;

        public WBounds(Vect2 start, Vect2 end) {
            this.start = start;
            this.end = end;
        }

        public static IEqualityComparer<WBounds> startEndComparer { get { return StartEndComparerInstance; } }

        /// <summary>
        /// Seeds the minimum and maximum with startPoint and then widens them. For example, start
        /// (2,5) with points (0,7) and (3,6) gives (0,5) to (3,7); no points gives the single cell
        /// at startPoint.
        /// </summary>
        public static WBounds @from(Vect2 startPoint, IEnumerable<Vect2> points) {
            var x = startPoint.x; var y = startPoint.y;
            var xMax = startPoint.x; var yMax = startPoint.y;
            foreach (var point in points) {
              x = Math.Min(x, point.x); y = Math.Min(y, point.y);
              xMax = Math.Max(xMax, point.x); yMax = Math.Max(yMax, point.y);
            }
            return new WBounds(new Vect2(x, y), new Vect2(xMax, yMax));
        }
        
        public static Option<WBounds> @from(IEnumerable<Vect2> points) {
            // First throws on an empty sequence, and doTry turns that into none; otherwise the
            // remaining points go through Skip(1).
            return F.doTry(() => points.First())
                .fold((first) => @from(first, points.Skip(1)).some(), _ => F.none<WBounds>());
        }

        /// <summary>
        /// The +1 counts both ends, so (0,0) to (2,1) has size (3,2).
        /// </summary>
        public Size2 size { get { return new Size2(this.end.x - this.start.x + 1, this.end.y - this.start.y + 1); } }
        
        public override string ToString() {
            var size = this.size;
            return $"Bounds(x: {this.start.x}..{this.end.x} ({size.x}), y: {this.start.y}..{this.end.y} ({size.y}))";
        }

        /// <summary>
        /// x is the outer loop, so cells come out one column at a time, bottom to top.
        /// </summary>
        public IEnumerable<Vect2> points() {
            for (var x = this.start.x; x < this.end.x + 1; x++)
            for (var y = this.start.y; y < this.end.y + 1; y++)
                yield return new Vect2(x, y);
        }

        /// <summary>
        /// Walks the ring n cells outside the bounds: the bottom row left to right, the right
        /// column upward, the top row right to left, then the left column downward. For a single
        /// cell with n = 1 this yields 3 + 2 + 2 + 1 = 8 cells.
        /// </summary>
        public IEnumerable<Vect2> perimeterN(int n) {
            for (var x = this.start.x - n; x < this.end.x + n + 1; x++)
                yield return new Vect2(x, this.start.y - n);
            for (var y = this.start.y - n + 1; y < this.end.y + n + 1; y++)
                yield return new Vect2(this.end.x + n, y);
            for (var x = this.end.x + n - 1; x > this.start.x - n  - 1; x--)
                yield return new Vect2(x, this.end.y + n);
            for (var y = this.end.y + n - 1; y > this.start.y - n; y--)
                yield return new Vect2(this.start.x - n, y);
        }
        
        public IEnumerable<Vect2> perimeter() { return this.perimeterN(0); }

        public bool contains(Vect2 v) {
            return this.start.x <= v.x && v.x <= this.end.x
                && this.start.y <= v.y && v.y <= this.end.y;
        }

        public bool contains(WBounds b) {
            return this.start.x <= b.start.x && b.end.x <= this.end.x &&
                   this.start.y <= b.start.y && b.end.y <= this.end.y;
        }

        /// <summary>
        /// Only perimeter cells are tested, and Any stops at the first cell within distance.
        /// </summary>
        public bool withinTileDistance(Vect2 point, int distance) => this.perimeter().Any(
            (a) => point.tileDistance(a) <= distance
        );

        public bool withinRadialDistance(Vect2 point, float distance) => this.perimeter().Any(
            (a) => point.lineDistance(a) <= distance
        );

        /// <summary>
        /// Adds half the size to start, so the cells read as unit squares; (0,0) to (1,1) gives
        /// (1,1).
        /// </summary>
        public Vector2 center { 
          get { return (Vector2) this.start + (Vector2) (this.end - this.start + new Vect2(1, 1)) * 0.5f; }
        }

        public WBounds boundingBox(WBounds other) {
            return new WBounds(
                new Vect2(Math.Min(this.start.x, other.start.x), Math.Min(this.start.y, other.start.y)),
                new Vect2(Math.Max(this.end.x, other.end.x), Math.Max(this.end.y, other.end.y))
            );
        }

        public static WBounds operator +(WBounds bounds, Vect2 offset) =>
            new WBounds(bounds.start + offset, bounds.end + offset);
        public static WBounds operator -(WBounds bounds, Vect2 offset) => bounds + -offset;

        /// <summary>
        /// Grows every side by size cells.
        /// </summary>
        public WBounds expandBy(int size) => new WBounds(
            this.start - new Vect2(size, size), this.end + new Vect2(size, size)
        );

        /// <summary>
        /// Overlap is the larger start and the smaller end on each axis. Because ends are
        /// inclusive, (0,0)-(2,2) and (2,2)-(4,4) share the cell (2,2).
        /// </summary>
        public Option<WBounds> intersection(WBounds bounds) {
          var x1 = Math.Max(this.start.x, bounds.start.x);
          var y1 = Math.Max(this.start.y, bounds.start.y);
          var x2 = Math.Min(this.end.x, bounds.end.x);
          var y2 = Math.Min(this.end.y, bounds.end.y);
          if (x1 > x2 || y1 > y2) return F.none<WBounds>();
          else return new WBounds(new Vect2(x1, y1), new Vect2(x2, y2)).some();
        }

        static readonly IEqualityComparer<WBounds>
          StartEndComparerInstance = new StartEndEqualityComparer();

          private sealed class StartEndEqualityComparer : IEqualityComparer<WBounds> {
              public bool Equals(WBounds x, WBounds y)
                  => x.start.Equals(y.start) && x.end.Equals(y.end);

              public int GetHashCode(WBounds obj) {
                  unchecked {
                      return (obj.start.GetHashCode() * 397) ^ obj.end.GetHashCode();
                  }
              }
          }

          public bool Equals(WBounds other) {
              return this.start.Equals(other.start) && this.end.Equals(other.end);
          }

          public override bool Equals(object obj) {
              if (ReferenceEquals(null, obj)) return false;
              return obj is WBounds && Equals((WBounds)obj);
          }

          public override int GetHashCode() {
              unchecked {
                  return (this.start.GetHashCode() * 397) ^ this.end.GetHashCode();
              }
          }

          public static bool operator ==(WBounds left, WBounds right) {
              return left.Equals(right);
          }

          public static bool operator !=(WBounds left, WBounds right) {
              return !left.Equals(right);
          }
      }
}
