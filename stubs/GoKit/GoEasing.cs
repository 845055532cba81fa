// Stand-in for the GoKit tween library: easing functions and the spline path.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The easing types stop at QuintInOut, while GoKit's enum goes on with expo, circular, elastic,
/// back, bounce and punch kinds, so only these sixteen can reach easeFunctionForType here.
/// </summary>
public enum GoEaseType {
  Linear, SineIn, SineOut, SineInOut, QuadIn, QuadOut, QuadInOut, CubicIn, CubicOut, CubicInOut,
  QuartIn, QuartOut, QuartInOut, QuintIn, QuintOut, QuintInOut
}

// Easing functions take (time, begin, change, duration).
public static class GoTweenUtils {
  public static Func<float, float, float, float, float> easeFunctionForType(GoEaseType easeType) {
    switch (easeType) {
      case GoEaseType.SineIn: return (t, b, c, d) => -c * Mathf.Cos(t / d * Mathf.PI / 2) + c + b;
      case GoEaseType.SineOut: return (t, b, c, d) => c * Mathf.Sin(t / d * Mathf.PI / 2) + b;
      case GoEaseType.SineInOut: return GoEaseSinusoidal.EaseInOut;
      case GoEaseType.Linear: return (t, b, c, d) => c * t / d + b;
    }
    var index = easeType - GoEaseType.QuadIn;
    var power = 2 + index / 3;
    switch (index % 3) {
      case 0: return (t, b, c, d) => c * Mathf.Pow(t / d, power) + b;
      case 1: return (t, b, c, d) => c * (1 - Mathf.Pow(1 - t / d, power)) + b;
      default: return (t, b, c, d) => {
        var x = t / d * 2;
        return x < 1
          ? c / 2 * Mathf.Pow(x, power) + b
          : c * (1 - Mathf.Pow(2 - x, power) / 2) + b;
      };
    }
  }
}

public static class GoEaseSinusoidal {
  public static float EaseInOut(float t, float b, float c, float d) => -c / 2 * (Mathf.Cos(Mathf.PI * t / d) - 1) + b;
}

// With four nodes or more, a Catmull-Rom curve from the second node to the one before last (the end
// nodes only steer it); with fewer, straight lines through the nodes. Points are found by distance along
// the path.
public class GoSpline {
  const int SAMPLES_PER_SEGMENT = 16;
  readonly List<Vector3> nodes;
  readonly List<Vector3> points = new List<Vector3>();
  readonly List<float> distances = new List<float>();

  public GoSpline(List<Vector3> nodes) { this.nodes = nodes; }

  public void buildPath() {
    points.Clear();
    distances.Clear();
    if (nodes.Count < 4) points.AddRange(nodes);
    else {
      for (var i = 1; i < nodes.Count - 2; i++)
        for (var s = 0; s < SAMPLES_PER_SEGMENT; s++)
          points.Add(catmullRom(nodes[i - 1], nodes[i], nodes[i + 1], nodes[i + 2], s / (float) SAMPLES_PER_SEGMENT));
      points.Add(nodes[nodes.Count - 2]);
    }
    var total = 0f;
    for (var i = 0; i < points.Count; i++) {
      if (i > 0) total += Vector3.Distance(points[i - 1], points[i]);
      distances.Add(total);
    }
  }

  static Vector3 catmullRom(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t) =>
    0.5f * (2 * p1 + (p2 - p0) * t + (2 * p0 - 5 * p1 + 4 * p2 - p3) * (t * t) + (3 * p1 - p0 - 3 * p2 + p3) * (t * t * t));

  public Vector3 getPointOnPath(float t) {
    if (points.Count == 0) buildPath();
    var distance = Mathf.Clamp01(t) * distances[distances.Count - 1];
    var i = 1;
    while (i < points.Count - 1 && distances[i] < distance) i++;
    if (i >= points.Count) return points[0];
    var segment = distances[i] - distances[i - 1];
    return segment <= 0 ? points[i] : Vector3.Lerp(points[i - 1], points[i], (distance - distances[i - 1]) / segment);
  }
}
