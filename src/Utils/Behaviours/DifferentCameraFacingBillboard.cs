/*
 * Before each render, turns this object to look along the vector from target to itself. Each axis
 * of that vector is scaled by multiplyDelta; if target is unset, Start falls back to Camera.main.
 */
using com.beltelor.TLPLib.Logger;
using game_general.Annotations;
using UnityEngine;

namespace game_general.Utils.Behaviours {
  // Same thing as CameraFacingBillboard, but multiplies delta between camera 
  // and transform by given value.
  public class DifferentCameraFacingBillboard : MonoBehaviour {
    public Transform target;
    public Vector3 multiplyDelta = new Vector3(1, 1, 1);

    [UsedImplicitly]
    void Start() {
      if (!target) {
        Log.warn($"[{this.gameObject}|{this}] camera transform not set. Defaulting to Camera.main");
        target = Camera.main.transform;
      }
    }

    [UsedImplicitly]
    void OnWillRenderObject() {
      var delta = transform.position - target.position;
      // Example: delta (2, 3, 4) with multiplyDelta (1, 0, 1) looks toward (2, 0, 4), which
      // ignores the height difference.
      transform.LookAt(transform.position + new Vector3(delta.x * multiplyDelta.x,
                                                        delta.y * multiplyDelta.y,
                                                        delta.z * multiplyDelta.z));
    }
  }
}
