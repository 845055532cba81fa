/*
 * Declares the pooled binding for an extractor. It holds the owned and warpable sub-bindings plus
 * the warping, warped and glow objects, their rotation animations, the transition tweens and two
 * rotation speeds, all set in the inspector.
 */
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using game_general.Views.Components;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Components;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Models;
using game_general.Models.Game;
using UnityEngine;
using game_general.Utils;

namespace game_general.Views.Game.World.Buildings {
  public class ExtractorInstanceBinding : PooledBinding {
    public OwnedObjBinding ownedObj;
    public WarpableObjBinding warpableObj;

    public GameObject warping, warped, glow;
    public RotateAnimation warpingAnimation, warpedAnimation;
    public TweenBinding selectedRotationTransition, stateCrossFadeTransition;
    /// <summary>
    /// There are two speed vectors: one for the warped-and-selected case and one for the
    /// not-selected case.
    /// </summary>
    public Vector3 warpedSelectedRotationSpeed, notSelectedRotationSpeed;

    /// <summary>
    /// reset does nothing, because this class only holds inspector references.
    /// </summary>
    public override void reset() { }
  }

  public class ExtractorBinding : ExtractorInstanceBinding, IPooledPrefabBinding<ExtractorInstanceBinding> {
    /// <summary>
    /// prefabBinding returns this, so the prefab and its binding are one object, and instantiate
    /// only forwards the parent to doInstantiate.
    /// </summary>
    public ExtractorInstanceBinding prefabBinding { get { return this; } }
    public ExtractorInstanceBinding instantiate(Transform parent) {
      return this.doInstantiate(parent);
    }
  }
}
