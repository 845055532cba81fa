// Stand-in for the MegaShapes spline (MegaSpline): cubic Bezier knots, sampled by length, as the game calls it.
using System.Collections.Generic;
using UnityEngine;

public class MegaSpline {
  const int STEPS = 20;

  class Knot {
    public Vector3 p, invec, outvec;
    public float length;         // of the segment that starts at this knot
    public float[] stepLengths;  // cumulative lengths at STEPS even parameter steps
  }

  readonly List<Knot> knots = new List<Knot>();
  public bool constantSpeed;
  public float length;

  public void AddKnot(Vector3 p, Vector3 invec, Vector3 outvec) {
    knots.Add(new Knot { p = p, invec = invec, outvec = outvec });
  }

  // Measures every segment; needed after knots change and before the spline is sampled.
  public float CalcLength() {
    length = 0;
    for (var k = 0; k < knots.Count - 1; k++) {
      var knot = knots[k];
      knot.stepLengths = new float[STEPS + 1];
      var last = knot.p;
      for (var s = 1; s <= STEPS; s++) {
        var point = bezier(k, s / (float) STEPS);
        knot.stepLengths[s] = knot.stepLengths[s - 1] + Vector3.Distance(last, point);
        last = point;
      }
      knot.length = knot.stepLengths[STEPS];
      length += knot.length;
    }
    return length;
  }

  Vector3 bezier(int k, float t) {
    var a = knots[k];
    var b = knots[k + 1];
    var u = 1 - t;
    return a.p * (u * u * u) + a.outvec * (3 * u * u * t) + b.invec * (3 * u * t * t) + b.p * (t * t * t);
  }

  // alpha runs over the whole spline, by length when type is true, else by segment count; segment gets
  // the index of the segment the point is on, and t the parameter within it.
  float locate(float alpha, bool type, out int segment) {
    var segments = knots.Count - 1;
    alpha = Mathf.Clamp01(alpha);
    if (!type || length <= 0) {
      var x = alpha * segments;
      segment = Mathf.Min((int) x, segments - 1);
      return x - segment;
    }
    var distance = alpha * length;
    segment = 0;
    while (segment < segments - 1 && distance > knots[segment].length) distance -= knots[segment++].length;
    var knotLength = knots[segment].length;
    return knotLength <= 0 ? 0 : Mathf.Clamp01(distance / knotLength);
  }

  public Vector3 InterpCurve3D(float alpha, bool type, ref int segment) {
    if (constantSpeed) return InterpolateCS(alpha, type, ref segment);
    if (knots.Count < 2) return knots.Count == 0 ? Vector3.zero : knots[0].p;
    var t = locate(alpha, type, out segment);
    return bezier(segment, t);
  }

  // Like InterpCurve3D, but the point moves at an even speed within each segment.
  public Vector3 InterpolateCS(float alpha, bool type, ref int segment) {
    if (knots.Count < 2) return knots.Count == 0 ? Vector3.zero : knots[0].p;
    var t = locate(alpha, type, out segment);
    var lengths = knots[segment].stepLengths;
    if (lengths == null || lengths[STEPS] <= 0) return bezier(segment, t);
    var distance = t * lengths[STEPS];
    var s = 1;
    while (s < STEPS && lengths[s] < distance) s++;
    var step = lengths[s] - lengths[s - 1];
    var within = step <= 0 ? 0 : (distance - lengths[s - 1]) / step;
    return bezier(segment, (s - 1 + within) / STEPS);
  }
}
