// Stand-in for LibTessDotNet's Tess, not a general tessellator: it triangulates the contours in the XY plane by
// ear clipping, with the even-odd rule (contours nested an odd number of times are holes, bridged into the
// contour around them), giving triangles (polySize 3) as the glow mesh needs.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace LibTessDotNet {
  public class Tess {
    readonly List<Vector3[]> contours = new List<Vector3[]>();
    List<Vector3> vertices = new List<Vector3>();
    List<int> elements = new List<int>();

    public Vector3[] Vertices => vertices.ToArray();
    public int[] Elements => elements.ToArray();
    public int ElementCount => elements.Count / 3;

    public void AddContour(IList<Vector3> contour, ContourOrientation forceOrientation = ContourOrientation.Original) {
      var points = new List<Vector3>();
      foreach (var p in contour)
        if (points.Count == 0 || !same(points[points.Count - 1], p)) points.Add(p);
      while (points.Count > 1 && same(points[0], points[points.Count - 1])) points.RemoveAt(points.Count - 1);
      if (points.Count < 3 || area(points) == 0) return;
      if (forceOrientation != ContourOrientation.Original &&
          area(points) > 0 != (forceOrientation == ContourOrientation.CounterClockwise)) points.Reverse();
      contours.Add(points.ToArray());
    }

    /// <summary>
    /// windingRule, elementType and polySize are ignored, so every call yields even-odd triangles;
    /// LibTessDotNet honours all three.
    /// </summary>
    public void Tessellate(WindingRule windingRule = WindingRule.EvenOdd, ElementType elementType = ElementType.Polygons, int polySize = 3) {
      vertices = new List<Vector3>();
      elements = new List<int>();
      var starts = new List<int>();
      var shared = new HashSet<(float, float)>(
        contours.SelectMany(c => c).GroupBy(p => (p.x, p.y)).Where(g => g.Count() > 1).Select(g => g.Key));
      // Vertices shared by several contours come out moved by the 1e-3 nudge in this stub, while
      // LibTessDotNet outputs them at their input positions.
      if (shared.Count > 0) for (var i = 0; i < contours.Count; i++) contours[i] = separate(contours[i], shared);
      foreach (var c in contours) { starts.Add(vertices.Count); vertices.AddRange(c); }
      // Nesting depth of each contour, from a point just inside its first edge.
      var depth = contours.Select((c, i) => contours.Where((o, j) => j != i && contains(o, innerPoint(c))).Count()).ToArray();
      for (var i = 0; i < contours.Count; i++) {
        if (depth[i] % 2 != 0) continue;
        var polygon = indices(i, starts[i], true);
        var holes = Enumerable.Range(0, contours.Count)
          .Where(h => depth[h] == depth[i] + 1 && contains(contours[i], innerPoint(contours[h])))
          .Select(h => indices(h, starts[h], false))
          .OrderByDescending(h => h.Max(v => vertices[v].x)).ToList();
        for (var h = 0; h < holes.Count; h++) bridge(polygon, holes[h], holes.Skip(h + 1));
        clipEars(polygon);
      }
      contours.Clear();
    }

    // Contours that touch at a point (saddles) are pulled apart there: the shared vertices move a little
    // into the contour's own inside, along the corner's bisector.
    static Vector3[] separate(Vector3[] c, HashSet<(float, float)> shared) {
      const float nudge = 1e-3f;
      var side = area(c) > 0 ? 1 : -1;
      var result = (Vector3[]) c.Clone();
      for (var i = 0; i < c.Length; i++) {
        if (!shared.Contains((c[i].x, c[i].y))) continue;
        Vector3 p = c[i], prev = c[(i + c.Length - 1) % c.Length], next = c[(i + 1) % c.Length];
        Vector3 d1 = unit(prev - p), d2 = unit(next - p);
        var bisector = d1 + d2;
        if (bisector.sqrMagnitude < 1e-8f) bisector = new Vector3(-d2.y, d2.x) * side;
        else if (cross(prev, p, next) * side < 0) bisector = bisector * -1;
        result[i] = p + unit(bisector) * nudge;
      }
      return result;
    }

    static Vector3 unit(Vector3 v) {
      var length = (float) Math.Sqrt(v.sqrMagnitude);
      return length > 0 ? v / length : v;
    }

    static bool same(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y;

    static double area(IList<Vector3> c) {
      double sum = 0;
      for (int i = 0, j = c.Count - 1; i < c.Count; j = i++) sum += (double) c[j].x * c[i].y - (double) c[i].x * c[j].y;
      return sum / 2;
    }

    static double cross(Vector3 a, Vector3 b, Vector3 c) =>
      ((double) b.x - a.x) * ((double) c.y - a.y) - ((double) b.y - a.y) * ((double) c.x - a.x);

    static Vector3 innerPoint(Vector3[] c) {
      var a = c[0];
      var b = c[1];
      var side = area(c) > 0 ? 1e-4f : -1e-4f;
      return new Vector3((a.x + b.x) / 2 - (b.y - a.y) * side, (a.y + b.y) / 2 + (b.x - a.x) * side);
    }

    static bool contains(IList<Vector3> c, Vector3 p) {
      var inside = false;
      for (int i = 0, j = c.Count - 1; i < c.Count; j = i++)
        if ((c[i].y > p.y) != (c[j].y > p.y) &&
            p.x < (c[j].x - c[i].x) * (p.y - c[i].y) / (c[j].y - c[i].y) + c[i].x) inside = !inside;
      return inside;
    }

    // Vertex indices of a contour, counter-clockwise for an outline, clockwise for a hole.
    List<int> indices(int contour, int start, bool counterClockwise) {
      var list = Enumerable.Range(start, contours[contour].Length).ToList();
      if (area(contours[contour]) > 0 != counterClockwise) list.Reverse();
      return list;
    }

    bool properlyCrosses(Vector3 a, Vector3 b, Vector3 c, Vector3 d) {
      if (same(a, c) || same(a, d) || same(b, c) || same(b, d)) return false;
      return cross(a, b, c) * cross(a, b, d) < 0 && cross(c, d, a) * cross(c, d, b) < 0;
    }

    bool crossesAny(Vector3 a, Vector3 b, List<int> ring) {
      for (int i = 0, j = ring.Count - 1; i < ring.Count; j = i++)
        if (properlyCrosses(a, b, vertices[ring[j]], vertices[ring[i]])) return true;
      return false;
    }

    // Joins a hole to the polygon by a cut from the hole's rightmost vertex to the nearest polygon vertex
    // that it can see, walking round the hole and back along the cut.
    void bridge(List<int> polygon, List<int> hole, IEnumerable<List<int>> otherHoles) {
      var m = Enumerable.Range(0, hole.Count).OrderByDescending(k => vertices[hole[k]].x).First();
      var mp = vertices[hole[m]];
      var candidates = Enumerable.Range(0, polygon.Count).OrderBy(j => (vertices[polygon[j]] - mp).sqrMagnitude);
      var chosen = -1;
      foreach (var j in candidates) {
        var p = vertices[polygon[j]];
        var prev = vertices[polygon[(j + polygon.Count - 1) % polygon.Count]];
        var next = vertices[polygon[(j + 1) % polygon.Count]];
        var inWedge = cross(prev, p, next) >= 0
          ? cross(prev, p, mp) > 0 && cross(p, next, mp) > 0
          : cross(prev, p, mp) > 0 || cross(p, next, mp) > 0;
        if (!inWedge || crossesAny(p, mp, polygon) || crossesAny(p, mp, hole) ||
            otherHoles.Any(h => crossesAny(p, mp, h))) continue;
        chosen = j;
        break;
      }
      if (chosen < 0) chosen = candidates.First();
      var cut = new List<int>();
      for (var k = 0; k <= hole.Count; k++) cut.Add(hole[(m + k) % hole.Count]);
      cut.Add(polygon[chosen]);
      polygon.InsertRange(chosen + 1, cut);
    }

    void clipEars(List<int> polygon) {
      var ring = new List<int>(polygon);
      var sinceLastEar = 0;
      var i = 0;
      while (ring.Count > 3) {
        if (sinceLastEar > ring.Count) {
          // No ear left (degenerate input): drop a straight or the flattest vertex and go on.
          var flattest = Enumerable.Range(0, ring.Count)
            .OrderBy(k => Math.Abs(cross(vertices[ring[(k + ring.Count - 1) % ring.Count]], vertices[ring[k]], vertices[ring[(k + 1) % ring.Count]])))
            .First();
          ring.RemoveAt(flattest);
          sinceLastEar = 0;
          continue;
        }
        i %= ring.Count;
        int ia = ring[(i + ring.Count - 1) % ring.Count], ib = ring[i], ic = ring[(i + 1) % ring.Count];
        if (isEar(ring, ia, ib, ic)) {
          elements.Add(ia);
          elements.Add(ib);
          elements.Add(ic);
          ring.RemoveAt(i);
          sinceLastEar = 0;
        }
        else { i++; sinceLastEar++; }
      }
      if (ring.Count == 3 && cross(vertices[ring[0]], vertices[ring[1]], vertices[ring[2]]) > 0) elements.AddRange(ring);
    }

    bool isEar(List<int> ring, int ia, int ib, int ic) {
      Vector3 a = vertices[ia], b = vertices[ib], c = vertices[ic];
      if (cross(a, b, c) <= 0) return false;
      foreach (var v in ring) {
        var p = vertices[v];
        if (same(p, a) || same(p, b) || same(p, c)) continue;
        if (cross(a, b, p) >= 0 && cross(b, c, p) >= 0 && cross(c, a, p) >= 0) return false;
      }
      return true;
    }
  }
}
