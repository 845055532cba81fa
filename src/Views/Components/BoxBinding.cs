/*
 * Holds a local-space Bounds set in the inspector, converts its center and random points inside it
 * to world space through this transform, and draws it as a wire cube gizmo.
 */
using com.beltelor.TLPLib.Extensions;
using game_general.Annotations;
using UnityEngine;

namespace game_general.Views.Components {
  public class BoxBinding : MonoBehaviour {
    [SerializeField, UsedImplicitly] private Bounds _bounds;
    public Bounds bounds => _bounds;

    public Vector3 center => localToWorld(bounds.center);

    /// <summary>
    /// MultiplyPoint3x4 applies this transform's position, rotation and scale to the point.
    /// </summary>
    public Vector3 localToWorld(Vector3 v) { return transform.localToWorldMatrix.MultiplyPoint3x4(v); }

    public Vector3 randomLocalPointOpt => bounds.randomPoint();
    public Vector3 randomWorldPoint => localToWorld(randomLocalPointOpt);

    [UsedImplicitly]
    private void OnDrawGizmos() {
      // Uses the object's matrix so the local bounds are drawn rotated and scaled with the object.
      Gizmos.matrix = transform.localToWorldMatrix;
      Gizmos.DrawWireCube(bounds.center, bounds.size);
    }
  }
}
