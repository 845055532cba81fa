/*
 * Shows a pooled floating number for an HP change at a world point. The number faces the camera,
 * drifts by a relative offset, fades in, holds for a delay, fades out, and then destroys its view.
 * A critical hit adds a localized label above the number and a relative scale tween that runs
 * alongside the fade-in. The text is colored by the sign of the change. The instance binding
 * stores the text's scale on Awake and restores it on reset, so a reused instance does not keep
 * the scale left by an earlier critical hit.
 */
using System;
using com.beltelor.TLPLib.Extensions;
using game_general.Annotations;
using game_general.Models;
using static game_general.Models.Game.World.OwnedObjPart;
using game_general.Utils.Behaviours;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace game_general.Views.Components {
  public class HPChangedBinding : HPChangedInstanceBinding, IPooledPrefabBinding<HPChangedInstanceBinding> {
    public HPChangedInstanceBinding prefabBinding { get { return this; } }
    public HPChangedInstanceBinding instantiate(Transform parent) { return this.doInstantiate(parent); }
  }

  public class HPChangedInstanceBinding : PooledBinding {
    [SerializeField, UsedImplicitly] private Text _text;
    [SerializeField, UsedImplicitly] private Color _negativeHPChangeColor;
    [SerializeField, UsedImplicitly] private Color _positiveHPChangeColor;
    [SerializeField, UsedImplicitly] private TweenBinding _offsetTween;
    [SerializeField, UsedImplicitly] private TweenBinding _fadeInTween;
    [SerializeField, UsedImplicitly] private TweenBinding _criticalHitTween;
    [SerializeField, UsedImplicitly] private TweenBinding _fadeOutTween;
    /// <summary>
    /// FormerlySerializedAs keeps values saved under the field's earlier serialized name.
    /// </summary>
    [SerializeField, UsedImplicitly, FormerlySerializedAs("fullColorDelayS")] private float _fullColorDelayS;
    /// <summary>
    /// Applied as a relative scale change in the critical-hit tween, limited to -1..1 in the
    /// inspector.
    /// </summary>
    [SerializeField, UsedImplicitly, Range(-1, 1)] private float _relativeCriticalHitScale;
    [SerializeField, UsedImplicitly] private int _criticalHitTextSize;
    [SerializeField, UsedImplicitly] private Vector3 _offset;
    public Text text => _text;
    public Color negativeHPChangeColor => _negativeHPChangeColor;
    public Color positiveHPChangeColor => _positiveHPChangeColor;
    public TweenBinding offsetTween => _offsetTween;
    public TweenBinding fadeInTween => _fadeInTween;
    public TweenBinding criticalHitTween => _criticalHitTween;
    public float fullColorDelayS => _fullColorDelayS;
    public float relativeCriticalHitScale => _relativeCriticalHitScale;
    public int criticalHitTextSize => _criticalHitTextSize;
    public TweenBinding fadeOutTween => _fadeOutTween;
    public Vector3 offset => _offset;
    Vector3 startTextScale;

    [UsedImplicitly]
    void Awake() {
      // Captured once, before any tween runs, so reset has a stable scale to return to.
      startTextScale = text.transform.localScale;
    }

    public override void reset() {
      text.transform.localScale = startTextScale;
    }
  }

  class HPChangedView : View<HPChangedInstanceBinding> {
    public HPChangedView(
      LocalizedStrings strings, 
      Transform parent, Transform cameraT, Vector3 startingPoint, HPChange change,
      HPChangedBinding prefab
    ) : base(parent, prefab) {
      // cache transform to prevent gameObject GC allocation
      var t = transform;
      t.position = startingPoint;
      // EnsureComponent reuses a billboard already on a recycled instance, so repeated use does
      // not add a second one.
      var billboard = gameObject.EnsureComponent<CameraFacingBillboardOnUpdate>();
      billboard.target = cameraT;
      // Moves relative to startingPoint by offset over the configured duration and easing.
      Go.to(t, binding.offsetTween.duration, new GoTweenConfig().
        position(binding.offset, true).
        setEaseType(binding.offsetTween.easing)
      );

      // A change of exactly zero uses the positive color.
      var changeColor = change.hpChange < 0 ? binding.negativeHPChangeColor : binding.positiveHPChangeColor;

      // The text fades in from a fully transparent copy of the color and later fades back out to
      // it.
      var startColor = changeColor.withAlpha(0);
      binding.text.color = startColor;

      var seq = new GoTweenChain();
      var firstParallelSeq = new GoTweenFlow();
      firstParallelSeq.insert(0, new GoTween(binding.text, binding.fadeInTween.duration, new GoTweenConfig().
        colorProp("color", changeColor).setEaseType(binding.fadeInTween.easing)
      ));
      // Inserted at time 0 in the same flow, so the scale runs in parallel with the fade-in.
      if(change.fromCriticalHit) {
        firstParallelSeq.insert(0, new GoTween(binding.text.transform, binding.criticalHitTween.duration, new GoTweenConfig().
          scale(binding.relativeCriticalHitScale, true).
          setEaseType(binding.criticalHitTween.easing)
        ));
      }
      // Order is the parallel fade-in group, then the hold delay, then the fade-out, chained one
      // after another.
      seq.
        append(firstParallelSeq).
        appendDelay(binding.fullColorDelayS).
        append(new GoTween(binding.text, binding.fadeOutTween.duration,
          new GoTweenConfig().
            colorProp("color", startColor).
            setEaseType(binding.fadeOutTween.easing)
        ));
      // The view is destroyed only after the whole chain completes.
      seq.setOnCompleteHandler(_ => destroy());
      seq.play();

      // Only positive values get a "+". Negative values already format with their own minus sign,
      // so +5 shows "+5", -3 shows "-3" and 0 shows "0".
      var hpChanged = change.hpChange > 0 ? "+" : "";
      // Rich-text size tag for the label, with a newline that puts the number on the line below.
      var criticalHitText = change.fromCriticalHit ? $"<size={binding.criticalHitTextSize}>{strings.game.combat.criticalHitText}</size>\n" : "";
      binding.text.text = $"{criticalHitText}{hpChanged}{change.hpChange}";
    }
  }
}
