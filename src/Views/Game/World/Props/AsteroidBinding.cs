/*
 * Holds the scene parts that AsteroidView drives for one asteroid: a glow renderer, a
 * camera-facing billboard, a circle shader helper, the sphere transform and the AsteroidSO
 * settings. AsteroidBinding hands itself out as the template for typed instance copies.
 */
using game_general.Annotations;
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Props;
using game_general.Utils.Behaviours;
using game_general.Views.Components;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Tween;
using UnityEngine;
using Utils = com.beltelor.TLPLib.Utilities.Utils;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;

namespace game_general.Views.Game.World.Props {
  public class AsteroidInstanceBinding : PooledBinding {
    /// <summary>
    /// AsteroidView gives this renderer its own copy of the chosen planet material.
    /// </summary>
    public Renderer glowRenderer;
    /// <summary>
    /// AsteroidView sets its target to the camera transform.
    /// </summary>
    public CameraFacingBillboardTargetBase billboard;
    public CircleShaderHelper circleShaderHelper;
    /// <summary>
    /// Scaled uniformly with the asteroid's resource count.
    /// </summary>
    public Transform sphere;
    public AsteroidSO so;

    public override void reset() {}
  }

  public class AsteroidBinding : AsteroidInstanceBinding, IPooledPrefabBinding<AsteroidInstanceBinding> {
    public AsteroidInstanceBinding prefabBinding { get { return this; } }
    public AsteroidInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }
}
