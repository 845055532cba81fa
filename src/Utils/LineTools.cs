/*
 * Smooths a polyline by replacing each interior corner with sampled points on a circular arc of
 * the given radius, tangent to both adjacent segments. The first and last points are kept as they
 * are. A corner that is close to straight, deviating by no more than minChangeDegrees, is kept as
 * a single point. The same angle also sets how finely each arc is sampled.
 */
using System.Collections.Generic;
using System.Linq;
using com.beltelor.TLPLib.Utilities;
using UnityEngine;

namespace game_general.Utils {
  public static class LineTools {
    const float EPS = 0.00001f;

    public static Vector2[] roundCorners(
      this Vector2[] path, float radius, float minChangeDegrees = 20
    ) {
      // Serves both as the straightness cutoff and as the divisor that sets the number of arc
      // samples.
      var threshold = Mathf.Deg2Rad * minChangeDegrees;

      var result = new List<Vector2>();
      result.Add(path[0]);

      for(int i = 1; i < path.Length - 1; i++) {
        var corner = path[i];
        // Both vectors are unit directions pointing from a neighbour toward the corner, so their
        // negatives point away from the corner along each segment.
        var nextPos = (corner - path[i+1]).normalized;
        var previousPos = (corner - path[i-1]).normalized;
        var nextAngle = Mathf.Atan2(nextPos.y, nextPos.x);
        var previousAngle = Mathf.Atan2(previousPos.y, previousPos.x);

        var angle = Geometry2D.NormalizeRadiansAroundZero(nextAngle - previousAngle);

        // A straight continuation gives an angle near ±π, so a corner turning by 20° or less is
        // kept unchanged at the default setting.
        if (Mathf.PI - Mathf.Abs(angle) <= threshold) {
          result.Add(corner);
          continue;
        }

        // Distance from the corner to each tangent point, r / |tan(θ/2)|: for a right angle,
        // tan(π/4) = 1, so the arc touches each segment one radius away from the corner.
        var distance = radius / Mathf.Abs(Mathf.Tan(angle / 2));

        var pointOfStartingTangent = -previousPos * distance + corner;
        var pointOfEndingTangent = -nextPos * distance + corner;

        var nextRightHand = new Vector2(previousPos.y, -previousPos.x).normalized;
        // Sign(angle) chooses the side of the incoming segment that lies inside the turn.
        var center = pointOfStartingTangent + nextRightHand * radius * System.Math.Sign(angle);

        var startAngle = Geometry2D.VectorToAngle(pointOfStartingTangent - center);
        var endAngle = Geometry2D.VectorToAngle(pointOfEndingTangent - center);
        var fullFillAngle = Geometry2D.NormalizeRadiansAroundZero(endAngle - startAngle);

        // For a 90° arc and a 20° threshold, ceil(4.5) − 1 = 4, which gives 5 points 22.5° apart.
        // EPS stops an exact multiple such as 60° from gaining an extra step: ceil(3 − ε) − 1 = 2.
        var segmentPathCount = Mathf.CeilToInt((Mathf.Abs(fullFillAngle) - EPS) / threshold) - 1;

        for (var j = 0; j <= segmentPathCount; j++) {
          // j = 0 and j = segmentPathCount land exactly on the two tangent points.
          var pathAngle = startAngle + fullFillAngle * j / segmentPathCount;
          result.Add(center + new Vector2(Mathf.Cos(pathAngle) * radius, Mathf.Sin(pathAngle) * radius));
        }
      }

      result.Add(path[path.Length - 1]);
      return result.ToArray();
    }
  }
}
