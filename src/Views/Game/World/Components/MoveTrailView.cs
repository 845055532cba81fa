/*
 * Creates a move trail under a world transform and sets the trail material's colour each time the
 * colour value changes.
 */
using game_general.Models.Game.World;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;

namespace game_general.Views.Game.World.Components {
  class MoveTrailView : View<MoveTrailInstanceBinding> {
    public MoveTrailView(Transform parent, MoveTrailBinding prefab, IRxVal<Color> colorObs)
    : base(parent, prefab) {
      track(colorObs.subscribe(c => binding.trail.material.color = c));
    }
  }
}
