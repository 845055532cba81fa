/*
 * A serializable pair of easing type and duration, edited in the inspector and used to build Go
 * tweens.
 */
using System;
using UnityEngine;

namespace game_general.Views.Components {
  [Serializable]
  public struct TweenBinding {
    public GoEaseType easing;
    /// <summary>
    /// The 0 to 5 range limits only the inspector slider.
    /// </summary>
    [Range(0, 5)] public float duration;

    public TweenBinding(GoEaseType easing, float duration) {
      this.easing = easing;
      this.duration = duration;
    }

    /// <summary>
    /// Returns a copy with a new duration and keeps the easing. Because this is a struct, the
    /// original is unchanged.
    /// </summary>
    public TweenBinding withDuration(float duration) { return new TweenBinding(easing, duration); }
    public GoTween floatTween(
      object obj, Action<float> setter, float startValue = 0, float endValue = 1
    ) {
      // Calls setter with values eased from startValue to endValue over duration.
      return Go.to(obj, duration, new GoTweenConfig().setEaseType(easing).floatCallbackProp(setter, startValue, endValue, false));
    }

    public override string ToString() {
      return $"TweenBinding[easing: {easing}, duration: {duration}]";
    }
  }
}
