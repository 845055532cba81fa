using System.Linq;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Logger;
using game_general.Annotations;
using UnityEngine;

namespace game_general.Utils.Behaviours {
  /// <summary>
  /// Make target camera's plane same as Transform's.
  /// </summary>
  public abstract class CameraFacingBillboardBase : MonoBehaviour {
    public bool faceCameraPlane = true;
    public Vector3 rotation;

    /// <summary>
    /// transform.Rotate(rotation) is applied after LookAt, so rotation is an extra offset in local
    /// space on top of facing the target.
    /// </summary>
    protected void face(Transform target) {
      if (faceCameraPlane) {
        // Points along the target's forward direction, making this object parallel to the camera
        // plane instead of aiming at the camera position.
        transform.LookAt(transform.position + target.rotation * Vector3.forward,
                         target.rotation * Vector3.up);
      }
      else {
        // Fallback branch
        transform.LookAt(target.position, target.rotation * Vector3.up);
      }

      transform.Rotate(rotation);
    }
  }

  /// <summary>
  /// Make target's rotation same as Transform
  /// </summary>
  public abstract class CameraFacingBillboardTargetBase : CameraFacingBillboardBase {
    public Transform target;

    [UsedImplicitly]
    void Start() {
      // Camera.main is used only when nothing is assigned. If no camera is tagged MainCamera, this
      // line throws.
      if (!target) {
        Log.warn(
          $"[{this}] camera transform not set. Defaulting to Camera.main.\n" +
          $"Parents: {transform.parents().Select(a => a.name).asString()}"
        );
        target = Camera.main.transform;
      }
    }

    protected void face() {
      face(target);
    }
  }

  /// <summary>
  /// Make target's rotation same as Transform every frame
  /// </summary>
  public class CameraFacingBillboard : CameraFacingBillboardTargetBase {
    /// <summary>
    /// Runs once per camera that renders the object, but always faces the fixed target rather than
    /// the rendering camera.
    /// </summary>
    [UsedImplicitly]
    void OnWillRenderObject() {
      face();
    }
  }

  /// <summary>
  /// Faces the camera that is currently rendering the object
  /// </summary>
  public class CameraFacingBillboardOnRender : CameraFacingBillboardBase {
    [UsedImplicitly]
    void OnWillRenderObject() {
      // Camera.current is only set during rendering, so this works only from render callbacks like
      // this one.
      face(Camera.current.transform);
    }
  }

  /// <summary>
  /// Only faces target's rotation in Update
  /// </summary>
  public class CameraFacingBillboardOnUpdate : CameraFacingBillboardTargetBase {
    [UsedImplicitly]
    void Update() {
      face();
    }
  }
}
