/*
 * Shows a pooled marker that follows a reactive rectangle position, is shown or hidden by an
 * active flag, and runs its scale pulse only while selected for attack.
 */
using com.beltelor.TLPLib.Components;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Reactive;
using game_general.Models;
using UnityEngine;

namespace game_general.Views.Components {
  public class AttackableMarkerBinding
      : AttackableMarkerInstanceBinding, IPooledPrefabBinding<AttackableMarkerInstanceBinding> {
    /// <summary>
    /// The prefab binding is its own instance binding, and instantiate copies it under the given
    /// parent through doInstantiate.
    /// </summary>
    public AttackableMarkerInstanceBinding prefabBinding { get { return this; } }
    public AttackableMarkerInstanceBinding instantiate(Transform parent) { return this.doInstantiate(parent); }
  }

  public class AttackableMarkerInstanceBinding : PooledBinding {
    public RotateAnimation rotator;
    public ScalePingPongAnimation scaler;

    public override void reset() {}
  }

  class AttackableMarkerView : View<AttackableMarkerInstanceBinding> {
    public AttackableMarkerView(
      Transform parent, AttackableMarkerBinding prefab, IRxVal<Vect2> position, Vect2 size,
      IRxVal<bool> isActive, IRxVal<bool> isSelectedForAttack
    ) : base(parent, prefab) {
      var t = transform;

      // Centers the marker on the rectangle and maps the model's y onto world z at height 0: v
      // (2,4) with size (2,2) gives (3,0,5).
      track(position.subscribe(v => t.position = new Vector3(v.x + size.x/2f, 0, v.y + size.y/2f)));
      track(isActive.subscribe(v => gameObject.SetActive(v)));
      track(isSelectedForAttack.subscribe(v => binding.scaler.enabled = v));
      // Stretches the marker to the rectangle's footprint and keeps its height scale at 1.
      t.localScale = new Vector3(size.x, 1, size.y);
    }
  }
}
