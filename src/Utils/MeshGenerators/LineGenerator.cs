using System;
using System.Collections.Generic;
using UnityEngine;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Utilities;

namespace game_general.Utils.MeshGenerators {
  /// <summary>
  /// Builds triangle strips around polylines. Adds can be repeated before the mesh is built, and
  /// geometry stays until clear().
  /// </summary>
  public class LineGenerator {
    readonly List<Vector3> vertices = new List<Vector3>();
    readonly List<Vector2> uv = new List<Vector2>();
    readonly List<int> triangles = new List<int>();

    /**
     * Path must be anticlockwise.
     * <param name="path">List of vertices, at least 3.</param>
     * <param name="leftWidth">Defines the "width" of the line on the left from path.</param>
     * <param name="rightWidth">Defines the "width" of the line on the right from path.</param>
     * <param name="closed">Whether this should be a closed gon.</param>
     */
    public float addLine(IList<Vector2> path, float leftWidth, float rightWidth, bool closed) =>
      addLine(path.Count, i => path[i], leftWidth, rightWidth, closed);

    public float addLine(IList<Vector3> path, float leftWidth, float rightWidth, bool closed) =>
      addLine(path.Count, i => path[i], leftWidth, rightWidth, closed);

    public float addLine(
      int vect2Count, Fn<int, Vector2> getVect2, float leftWidth, float rightWidth, bool closed
    ) {
      var len = vect2Count;
      if (closed) ++len;
      var totalLength = 0f;
      var n = vect2Count;

      // Closed paths wrap the index around. Open paths mirror an end neighbour as an extra point
      // so the ends have a direction to use.
      var vect2 = closed
        ? new Fn<int, Vector2>(i => getVect2((i % n + n) % n))
        : i =>
          i == -1 ? (getVect2(1) - getVect2(0)) * -1 + getVect2(0) :
          i == n ? (getVect2(n - 2) - getVect2(n - 1)) * -1 + getVect2(n - 1) : getVect2(i);

      for (var i = 1; i < len; ++i) {
        totalLength += Vector2.Distance(vect2(i - 1), vect2(i));
      }

      var startingCoordinate = 0f;

      // Each point adds a left and a right vertex, and U runs along the length from 0 to 1. For
      // closed paths the first point is repeated at the end, so the seam gets its own vertices.
      for (var i = 0; i < len; ++i) {
        var cur = vect2(i);
        var next = vect2(i + 1);
        var prev = vect2(i - 1);

        vertices.Add(findCorner(prev, cur, next, -leftWidth));
        vertices.Add(findCorner(prev, cur, next, rightWidth));

        uv.Add(new Vector2(startingCoordinate / totalLength, 0));
        uv.Add(new Vector2(startingCoordinate / totalLength, 1));

        startingCoordinate += Vector2.Distance(cur, next);

        // Triangles join this vertex pair to the previous one, so the first pair adds none.
        if (i == 0) continue;

        var count = vertices.Count;

        /*   1   3 /
         *        /
         *   0   2  / |
         *       |
         */
        triangles.Add(count - 4);
        triangles.Add(count - 2);
        triangles.Add(count - 3);

        /*        /    
         *   1   3 /
         *        /
         *   0   2  /
         */
        triangles.Add(count - 1);
        triangles.Add(count - 3);
        triangles.Add(count - 2);
      }

      return totalLength;
    }

    /**
     * Path must be anticlockwise.
     * <param name="path">List of vertices, at least 3.</param>
     * <param name="width">Defines the "width" of the line.</param>
     * <param name="closed">Whether this should be a closed gon.</param>
     */
    public float addLine(IList<Vector2> path, float width, bool closed) {
      return addLine(path, width / 2, width / 2, closed);
    }

    /**
     * Path must be anticlockwise.
     * <param name="path">List of vertices, at least 3.</param>
     * <param name="width">Defines the "width" of the line.</param>
     * <param name="closed">Whether this should be a closed gon.</param>
     */
    public float addLine(IList<Vector3> path, float width, bool closed) {
      return addLine(path, width / 2, width / 2, closed);
    }

    /**
     * Finds the corner of a line.<br\>
     *
     * We can imagine, that before vertex there is a point, symmetrical to the
     * vertex itself, then we can find the angle created by these three vertexes,
     * and move orthogonally from the actual vertex, so that the point will lie on the angle's
     * bisector. Then we got the corner because the point lies on the line between neighbour
     * vertexes, and since it's an angle's bisecotr, we've achieved required line width
     * (2*dist) between this line and it's neighbour
     */
    static Vector2 findCorner(Vector2 prev, Vector2 cur, Vector2 next, float dist) {
      // Offsets sideways by dist and then slides along the segment, so both adjoining edges are
      // dist away. Very sharp angles push the corner far out.
      var orthogonal = prev - cur;
      orthogonal = new Vector2(-orthogonal.y, orthogonal.x).normalized * dist;
      var bisectorPoint = cur + orthogonal;

      var angle = Geometry2D.AngleBetweenVectors(prev - cur, next - cur);
      var angleFromOrthogonal = Mathf.PI / 2 - angle / 2;
      var distFromCur = Mathf.Tan(angleFromOrthogonal) * dist;

      return bisectorPoint + (cur - prev).normalized * distFromCur;
    }

    /// <summary>
    /// Returns a new Mesh each call; the caller owns it.
    /// </summary>
    public Mesh createMesh() {
      var mesh = new Mesh();
      toMesh(mesh);
      return mesh;
    }

    public void createMesh(Mesh m) {
      m.Clear();
      toMesh(m);
    }

    void toMesh(Mesh m) {
      m.vertices = vertices.ToArray();
      m.triangles = triangles.ToArray();
      m.uv = uv.ToArray();
      m.RecalculateBounds();
      m.RecalculateNormals();
    }

    public void clear() {
      vertices.Clear();
      triangles.Clear();
      uv.Clear();
    }
  }
}
