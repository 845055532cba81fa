/*
 * Every frame, draws each vertex normal of the shared mesh as a white world-space ray, scaled by
 * multiplier. Each ray lasts one frame and can respect depth.
 */
using UnityEngine;
using game_general.Annotations;

namespace game_general.Utils.Behaviours {
  class DebugDrawNormals : MonoBehaviour {
    public float multiplier = 1;
    public bool depthTest = true;

    [UsedImplicitly]
    void Update() {
      var sharedMesh = GetComponent<MeshFilter>().sharedMesh;
      var vertices = sharedMesh.vertices;
      var normals = sharedMesh.normals;

      for (var i = 0; i < sharedMesh.vertices.Length; i++) {
        Debug.DrawRay(
          transform.TransformPoint(vertices[i]),
          transform.TransformVector(normals[i]) * multiplier,
          Color.white,
          0f,
          depthTest
        );
      }
    }
  }
}
