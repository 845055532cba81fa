/*
 * Animates a two-sided panel with a scale tween when its flip button is pressed. Side B's scale
 * mirrors the original scale on the selected axes. Partway through the tween, a threshold checker
 * fed the transform's squared scale magnitude commits the flip, swapping which side is active.
 * Clicks that arrive while any animation is running are ignored.
 */
using UnityEngine;

namespace game_general.Views.Components {
  public class FlipPanelBinding : Binding {
    [Tooltip("Side A is shown by default")] public GameObject sideA;
    public GameObject sideB;
    public bool flipX, flipY, flipZ;
    public ButtonBinding flipButton;
    public TweenBinding flip;
  }

  class FlipPanelView : AnimatedView<FlipPanelBinding> {
    readonly Vector3 sideAScale, sideBScale;
    bool flipped;

    public FlipPanelView(FlipPanelBinding binding) : base(binding) {
      setActive();
      // cache transform to prevent gameObject GC allocation
      var t = transform;
      sideAScale = t.localScale;
      // With flipX alone and an original scale of (1,1,1), side B's scale is (-1,1,1), so the
      // tween passes through x = 0.
      sideBScale = new Vector3(sideAScale.x * (binding.flipX ? -1 : 1), sideAScale.y * (binding.flipY ? -1 : 1), sideAScale.z * (binding.flipZ ? -1 : 1));
      var flipButton = addView(new ButtonView(binding.flipButton));
      track(flipButton.click.subscribe(_ => {
        // Ignoring clicks during an animation stops tweens from overlapping and the flipped state
        // from drifting.
        if (animationsRunning.value != 0) return;
        var newScale = flipped ? sideAScale : sideBScale;
        var newFlipped = !flipped;
        var checker = new com.beltelor.TLPLib.Tween.ThresholdChecker(
          () => t.localScale.sqrMagnitude,
          com.beltelor.TLPLib.Tween.ThresholdChecker.minimize,
          () => {
            flipped = newFlipped;
            setActive();
          });
        runTween(binding.flip, t, "scale", c => c.scale(newScale, false).onUpdate(tween => {
          // Once the checker has committed the flip, later tween updates stop feeding it.
          if (flipped == newFlipped) return;
          checker.check();
        }));
      }));
    }

    private void setActive() {
      binding.sideA.SetActive(!flipped);
      binding.sideB.SetActive(flipped);
    }
  }
}
