/*
 * Scene references for a pooled extractor, plus the extractor prefab that instantiates copies of
 * itself; the extractor view reads these to cross-fade and spin its two warp-state objects.
 */
using com.beltelor.TLPLib.Components;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Tween;
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using game_general.Views.Components;
using UnityEngine;

namespace game_general.Views.Game.World.Buildings {
  public class ExtractorInstanceBinding : PooledBinding {
    public OwnedObjBinding ownedObj;
    public GameObject warped, warping;

    public TweenBinding stateCrossFadeTransition, selectedRotationTransition;
    /// <summary>
    /// Per-axis degrees per second; the view eases between the two with Vector3.Lerp.
    /// </summary>
    public Vector3 warpedSelectedRotationSpeed, notSelectedRotationSpeed;

    /// <summary>
    /// Only one of these is enabled at a time, matching the warp state being shown.
    /// </summary>
    public RotateAnimation warpedAnimation, warpingAnimation;

    public override void reset() {}
  }

  public class ExtractorBinding : ExtractorInstanceBinding, IPooledPrefabBinding<ExtractorInstanceBinding> {
    public ExtractorInstanceBinding prefabBinding { get { return this; } }
    public ExtractorInstanceBinding instantiate(Transform parent) { return this.doInstantiate(parent); }
  }
}
