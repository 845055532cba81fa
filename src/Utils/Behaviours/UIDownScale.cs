/*
 * While the primary pointer button is held, multiplies target's local scale by scale, and restores
 * the saved scale on release. isDown stops repeated down events from compounding the scale.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace game_general.Utils.Behaviours {
  public class UIDownScale : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {
    public float scale = 1.1f;
    [Header("Optional, defaultis to this.transform")]
    public Transform target;
    Vector3 previous;
    bool isDown;

    void Awake() {
      if (target == null) target = transform;
    }

    public void OnPointerDown(PointerEventData eventData) {
      // Button 0 is the left button; other buttons are ignored.
      if (eventData.button != 0) return;
      if (!isDown) {
        isDown = true;
        previous = target.localScale;
        target.localScale *= scale;
      }
    }

    public void OnPointerUp(PointerEventData eventData) {
      if (eventData.button != 0) return;
      if (isDown) {
        isDown = false;
        target.localScale = previous;
      }
    }
  }
}
