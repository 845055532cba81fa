/*
 * Awake gives the renderer its own material copy. Update moves a 0–1 phase, wraps it, and eases it
 * into an x texture offset between start and end.
 */
using UnityEngine;
using game_general.Annotations;
using com.beltelor.TLPLib.Extensions;

namespace game_general.Utils.Behaviours {

  public class TextureOffsetAnimation : MonoBehaviour {

    private Material material;
    public float speed;
    public float start = 0;
    public float end = 1;
    public GoEaseType easing;

    private float value = 0;

    [UsedImplicitly]
    void Awake() {
      var renderer = GetComponent<Renderer>();
      renderer.material = new Material(renderer.material);
      material = renderer.material;
    }

    [UsedImplicitly]
    void Update() {
      // The phase advances by speed / (end - start) per second. Example: speed 0.5 with start 0
      // and end 1 takes 2 seconds per cycle.
      value += speed / (end - start) * Time.deltaTime;
      if (speed > 0) {
        // Moving forward, the phase wraps to 0 after passing 1. With a negative speed, it wraps to
        // 1 after dropping below 0.
        if (value > 1)
          value = 0;
      }
      else {
        if (value < 0)
          value = 1;
      }

      var func = GoTweenUtils.easeFunctionForType(easing);
      // The ease gets the phase as time, start as the base, end - start as the change, and a
      // duration of 1.
      material.mainTextureOffset =
        new Vector2(
          func(value, start, end - start, 1f),
          0f
        );
    }

    public void setScale(float scaleX) {
      material.mainTextureScale = new Vector2(scaleX, 1);
    }
  }
}
