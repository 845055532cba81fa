/*
 * Welds near-duplicate vertices of a mesh. Each vertex is checked against the vertices already
 * kept, through a hash grid of bucketStep-sized cells. A kept vertex within threshold is reused;
 * otherwise the vertex is kept as a new one. The triangle indices are then rewritten through the
 * resulting map. Only positions and triangles go into the new mesh, with normals and bounds
 * recomputed.
 */
using System.Collections.Generic;
using UnityEngine;

namespace game_general.Utils {
  public static class MeshTools {
    /// <summary>
    /// Returns a copy of the mesh with vertices closer than threshold merged, so faces that
    /// touched only by position share vertices (and normals). Vertices are bucketed by
    /// bucketStep-sized cells to find near ones.
    /// </summary>
    public static Mesh AutoWeld(Mesh mesh, float threshold, float bucketStep) {
      var verts = mesh.vertices;
      var tris = mesh.triangles;
      var welded = new List<Vector3>();
      var buckets = new Dictionary<(int, int, int), List<int>>();
      var remap = new int[verts.Length];
      var sqrThreshold = threshold * threshold;
      for (var i = 0; i < verts.Length; i++) {
        var v = verts[i];
        int cx = Mathf.FloorToInt(v.x / bucketStep), cy = Mathf.FloorToInt(v.y / bucketStep),
          cz = Mathf.FloorToInt(v.z / bucketStep);
        var found = -1;
        // Scans the 3×3×3 block of cells around the vertex, so every kept vertex within threshold
        // is reachable only while threshold ≤ bucketStep. The first match wins, not the nearest.
        // With step 0.1, x = 0.25 falls in cell 2 and still finds a kept vertex at 0.19 in cell 1.
        for (var dx = -1; dx <= 1 && found < 0; dx++)
        for (var dy = -1; dy <= 1 && found < 0; dy++)
        for (var dz = -1; dz <= 1 && found < 0; dz++) {
          if (!buckets.TryGetValue((cx + dx, cy + dy, cz + dz), out var list)) continue;
          foreach (var idx in list)
            if (sqrDist(welded[idx], v) <= sqrThreshold) { found = idx; break; }
        }
        if (found < 0) {
          found = welded.Count;
          welded.Add(v);
          // A kept vertex is filed only under its own cell; the neighbour scan above covers the
          // cell borders.
          if (!buckets.TryGetValue((cx, cy, cz), out var list)) buckets[(cx, cy, cz)] = list = new List<int>();
          list.Add(found);
        }
        // Kept vertices never move, so a welded group sits at the position of its first-seen
        // member.
        remap[i] = found;
      }
      var newTris = new int[tris.Length];
      for (var i = 0; i < tris.Length; i++) newTris[i] = remap[tris[i]];
      var result = new Mesh { vertices = welded.ToArray(), triangles = newTris };
      result.RecalculateNormals();
      result.RecalculateBounds();
      return result;
    }

    static float sqrDist(Vector3 p, Vector3 q) {
      float x = p.x - q.x, y = p.y - q.y, z = p.z - q.z;
      return x * x + y * y + z * z;
    }
  }
}
