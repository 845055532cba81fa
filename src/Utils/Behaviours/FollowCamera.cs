/*
 * In LateUpdate, copies the main camera's position and rotation. Frames are skipped until a main
 * camera exists, and its transform is cached after that.
 */
using UnityEngine;

namespace game_general.Utils.Behaviours {
  class FollowCamera : MonoBehaviour {
    Transform cameraTransform;

    void LateUpdate() {
      if (cameraTransform == null) {
        if (Camera.main == null) return;
        cameraTransform = Camera.main.transform;
      }

      transform.position = cameraTransform.position;
      transform.rotation = cameraTransform.rotation;
    }
  }
}
