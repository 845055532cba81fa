/*
 * Views and pooled prefab bindings for the world's buildings. Each view passes its model, prefab
 * and parent to a shared world object view base, together with helpers for ownership and, where
 * the building has them, warp and fighter parts. The view then subscribes to model streams and
 * registers each subscription with track. The extractor swaps and cross-fades two objects by warp
 * state and eases its spin speed with selection. The laser tower drives an animator flag, the
 * VPTower view runs a looping staggered rotation of its parts, and the warp linker tints a glow by
 * owner colour and warp progress.
 */
using System;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Tween;
using game_general.Models.Game;
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using UnityEngine;

namespace game_general.Views.Game.World.Buildings {
  class ExtractorView : WObjectView<ExtractorInstanceBinding> {
    /// <summary>
    /// Current rotation speed tween; it is destroyed before a new one starts so two tweens never
    /// write the speed at once.
    /// </summary>
    GoTween speedTween;

    public ExtractorView(
      game_general.Models.LocalizedStrings strings, WorldInstanceBinding.OwnedObjectData ownedObjectData,
      WorldM world, GameST game, IRxVal<Option<SelectedWObject>> selected, Extractor extractor,
      OwnerColorer colorer, Transform cameraT, Transform parent, ExtractorBinding prefab
    ) : base(strings, extractor, parent, prefab, world, owned(ownedObjectData, world, game, extractor, colorer, a => a.ownedObj, cameraT), warpable(extractor, a => a.warpableObj)) {
      // The object of the current warp state shows at once; later state changes cross-fade.
      var warpedIn = extractor.warpableObj.isWarpedIn;
      // Enables only the rotation animation matching the given state: warped spins the warped
      // object, otherwise the warping one does.
      Act<bool> showState = w => {
        binding.warpingAnimation.enabled = !w;
        binding.warpedAnimation.enabled = w;
      };
      binding.warping.SetActive(!warpedIn);
      binding.warped.SetActive(warpedIn);
      showState(warpedIn);
      track(extractor.warpableObj.warpState.subscribe(ws => {
        // Skips updates that keep the known state, so repeated values, including one equal to the
        // starting state, start no fade.
        if (ws.isFull == warpedIn) return;
        warpedIn = ws.isFull;
        crossFade(binding.warping, !warpedIn);
        crossFade(binding.warped, warpedIn);
        showState(warpedIn);
      }));

      // The warped extractor turns at warpedSelectedRotationSpeed while selected, otherwise at
      // notSelectedRotationSpeed; the speed eases between the two over selectedRotationTransition.
      track(selected.map(opt => opt.fold(false, s => s.obj == extractor)).subscribe(isSelected => {
        var animation = binding.warpedAnimation;
        // Starting from the current speed lets a new selection change ease from wherever an
        // unfinished tween left it.
        var from = animation.degreesPerSecond;
        var to = isSelected ? binding.warpedSelectedRotationSpeed : binding.notSelectedRotationSpeed;
        if (speedTween != null) speedTween.destroy();
        speedTween = binding.selectedRotationTransition.floatTween(
          this, f => animation.degreesPerSecond = Vector3.Lerp(from, to, f)
        );
      }));
    }

    /// <summary>
    /// Fades one object's material alpha in or out using stateCrossFadeTransition's duration and
    /// easing, activating the object when a fade-in begins and deactivating it when a fade-out
    /// completes.
    /// </summary>
    AbstractGoTween crossFade(GameObject obj, bool active) {
      // Renderer.material gives this renderer its own material instance, so the fade does not
      // touch other renderers sharing the material.
      var material = obj.GetComponent<Renderer>().material;
      var tween = TF.a(() => material.color, v => material.color = v);
      var from = material.color.withAlpha(active ? 0 : 1);
      var to = material.color.withAlpha(active ? 1 : 0);
      // Alpha is reset to the fade's start before the tween, e.g. a fade-in always starts from 0
      // even if the object was half faded.
      tween.value = from;
      var warpTransition = binding.stateCrossFadeTransition;
      return Go.to(
        tween, warpTransition.duration, new GoTweenConfig().setEaseType(warpTransition.easing).colorProp("value", to)
        .mapVal(c => active ? c.onBegin(_ => obj.SetActive(true)) : c)
        .mapVal(c => !active ? c.onComplete(_ => obj.SetActive(false)) : c)
      );
    }
  }

  /// <summary>
  /// Scene references for a pooled laser tower; reset has nothing to clear.
  /// </summary>
  public class LaserTowerInstanceBinding : PooledBinding {
    public WarpableObjBinding warpable;
    public OwnedObjBinding ownedObj;
    public FighterBinding fighter;
    public Animator animator;

    public override void reset() {}
  }

  /// <summary>
  /// Prefab side of the binding: it serves as its own prefab binding and instantiates a copy under
  /// the given parent.
  /// </summary>
  public class LaserTowerBinding : LaserTowerInstanceBinding, IPooledPrefabBinding<LaserTowerInstanceBinding> {
    public LaserTowerInstanceBinding prefabBinding { get { return this; } }
    public LaserTowerInstanceBinding instantiate(Transform parent) { return this.doInstantiate(parent); }
  }

  class LaserTowerView : WObjectView<LaserTowerInstanceBinding> {
    public LaserTowerView(
      game_general.Models.LocalizedStrings strings, WorldInstanceBinding.OwnedObjectData ownedObjectData,
      WorldM world, GameST game, LaserTower laserTower, OwnerColorer colorer, Transform cameraT,
      Transform parent, LaserTowerBinding prefab
    ) : base(strings, laserTower, parent, prefab, world, owned(ownedObjectData, world, game, laserTower, colorer, a => a.ownedObj, cameraT), warpable(laserTower, a => a.warpable), None._, fighter(laserTower, a => a.fighter)) {
      // Sets the animator flag on each warp state the stream emits, so the animation follows
      // whether the tower is fully warped in.
      track(laserTower.warpableObj.warpState.subscribe(setWarped));
    }

    /// <summary>
    /// Hashed once and shared by all instances, so setting the flag does no per-call string lookup.
    /// </summary>
    static readonly int warpedInId = Animator.StringToHash("warpedIn");

    void setWarped(ValueWithStorage a) { binding.animator.SetBool(warpedInId, a.isFull); }
  }

  public class PopulationTowerInstanceBinding : PooledBinding {
    public OwnedObjBinding ownedObj;
    public WarpableObjBinding warpableObj;

    public override void reset() {}
  }

  /// <summary>
  /// Prefab side of the population tower binding, instantiating copies of itself.
  /// </summary>
  public class PopulationTowerBinding : PopulationTowerInstanceBinding, IPooledPrefabBinding<PopulationTowerInstanceBinding> {
    public PopulationTowerInstanceBinding prefabBinding { get { return this; } }
    public PopulationTowerInstanceBinding instantiate(Transform parent) { return this.doInstantiate(parent); }
  }

  /// <summary>
  /// Only the ownership and warp helpers apply; the view adds no behaviour of its own.
  /// </summary>
  class PopulationTowerView : WObjectView<PopulationTowerInstanceBinding> {
    public PopulationTowerView(
      game_general.Models.LocalizedStrings strings, WorldInstanceBinding.OwnedObjectData ownedObjectData,
      WorldM world, GameST game, PopulationTower obj, OwnerColorer colorer, Transform cameraT, Transform parent,
      PopulationTowerBinding prefab
    ) : base(strings, obj, parent, prefab, world, owned(ownedObjectData, world, game, obj, colorer, a => a.ownedObj, cameraT), warpable(obj, a => a.warpableObj)) {}
  }

  public class SpawnerInstanceBinding : PooledBinding {
    public OwnedObjBinding ownedObj;

    public override void reset() {}
  }

  public class SpawnerBinding : SpawnerInstanceBinding, IPooledPrefabBinding<SpawnerInstanceBinding> {
    public SpawnerInstanceBinding prefabBinding { get { return this; } }
    public SpawnerInstanceBinding instantiate(Transform parent) { return this.doInstantiate(parent); }
  }

  /// <summary>
  /// Spawners get only the ownership helper.
  /// </summary>
  class SpawnerView : WObjectView<SpawnerInstanceBinding> {
    public SpawnerView(
      game_general.Models.LocalizedStrings strings, WorldInstanceBinding.OwnedObjectData ownedObjectData,
      WorldM world, GameST game, Spawner spawner, OwnerColorer colorer,
      Transform cameraT, Transform parent, SpawnerBinding prefab
    ) : base(strings, spawner, parent, prefab, world, owned(ownedObjectData, world, game, spawner, colorer, a => a.ownedObj, cameraT)) {}
  }

  public class VPTowerInstanceBinding : PooledBinding {
    public OwnedObjBinding ownedObj;
    public Transform partsParent;

    public override void reset() {}
  }

  /// <summary>
  /// Prefab side of the VPTower binding, instantiating copies of itself.
  /// </summary>
  public class VPTowerBinding : VPTowerInstanceBinding, IPooledPrefabBinding<VPTowerInstanceBinding> {
    public VPTowerInstanceBinding prefabBinding { get { return this; } }
    public VPTowerInstanceBinding instantiate(Transform parent) { return this.doInstantiate(parent); }
  }

  class VPTowerView : WObjectView<VPTowerInstanceBinding> {
    /// <summary>
    /// Child parts of partsParent, ordered from highest to lowest local y; a part's index sets its
    /// stagger delay.
    /// </summary>
    readonly Transform[] transforms;

    public VPTowerView(
      game_general.Models.LocalizedStrings strings, WorldInstanceBinding.OwnedObjectData ownedObjectData,
      WorldM world, GameST game, VPTower vpTower, OwnerColorer colorer, Transform cameraT,
      Transform parent, VPTowerBinding prefab
    ) : base(strings, vpTower, parent, prefab, world, owned(ownedObjectData, world, game, vpTower, colorer, a => a.ownedObj, cameraT)) {
      transforms = new Transform[binding.partsParent.childCount];
      for (int i = 0; i < binding.partsParent.childCount; i++) transforms[i] = binding.partsParent.GetChild(i);
      // Any part with a negative x scale has its whole scale negated, so the rotation below starts
      // from a positive x scale.
      foreach (var t in transforms) if (t.localScale.x < 0) t.localScale = -t.localScale;
      // Ascending sort by local y followed by the reverse puts the highest part at index 0, which
      // turns first.
      Array.Sort(transforms, (a, b) => a.localPosition.y.CompareTo(b.localPosition.y));
      Array.Reverse(transforms);
      // Maps tween progress 0..2 onto one full cycle: 0..1 turns the parts from 0 to 180 degrees,
      // 1..2 turns them back from 180 to 0, e.g. f = 1.5 becomes 0.5 of the way back.
      Action<float> trot = f => {
        int startRot = 0, endRot = 180;
        if (f > 1) {
          f -= 1;
          startRot = 180;
          endRot = 0;
        }
        applyRotation(0.25f, 0.2f, 0.2f, startRot, endRot, f);
      };
      // Runs 0 to 2 over 10 seconds and repeats without end (iterations -1), so each direction of
      // the turn takes 5 seconds.
      var tween = Go.to(this, 10, new GoTweenConfig().floatCallbackProp(trot, 0f, 2f).setIterations(-1));

      // Poses the parts at once instead of waiting for the tween's first update.
      trot(0);
      // Pauses the looping tween while the tower is not visible and resumes it when it is.
      track(isVisible.subscribe(visible => {
        if (!visible) tween.pause(); else tween.play();
      }));
      // Destroys the tween when the view's tracked subscriptions end.
      track(new Subscription(() => tween.destroy()));
    }

    /// <summary>
    /// Holds the parts still for the first delayBefore and last delayAfter of the phase and
    /// stretches the middle: with 0.2 and 0.2, div is 1/0.6, so phase 0.2 maps to 0, 0.8 maps to 1,
    /// and the turn length 0.25 grows to about 0.417.
    /// </summary>
    void applyRotation(float one, float delayBefore, float delayAfter, float startRot, float endRot, float t) {
      var div = 1f / (1f - delayBefore - delayAfter);
      applyRotation(one * div, startRot, endRot, (t - delayBefore) * div);
    }
    
    /// <summary>
    /// Staggers the parts: part i starts at (1 - one) * i / count and turns over a span of one, so
    /// the last part finishes just before 1. Values outside 0..1 are clamped, holding parts at the
    /// start or end pose. With one about 0.417 and 12 parts, part 6 starts at about 0.29.
    /// </summary>
    void applyRotation(float one, float startRot, float endRot, float t) {
      for (var i = 0; i < transforms.Length; i++) {
        var delay = (1 - one) * i / transforms.Length;
        var q = GoEaseSinusoidal.EaseInOut(Mathf.Clamp01((t - delay) / one), 0f, 1f, 1f);
        // Each part eases sinusoidally between the two angles around y with a fixed -90 around x;
        // parts from index 10 onward get an extra 60 degrees.
        transforms[i].localRotation = Quaternion.Euler(-90, Mathf.Lerp(startRot, endRot, q) + (i >= 10 ? 60 : 0), 0);
      }
    }
  }

  public class WarpGateInstanceBinding : PooledBinding {
    public OwnedObjBinding ownedObj;
    public GameObject warpingPartices;

    public override void reset() {}
  }

  /// <summary>
  /// Prefab side of the warp gate binding, instantiating copies of itself.
  /// </summary>
  public class WarpGateBinding : WarpGateInstanceBinding, IPooledPrefabBinding<WarpGateInstanceBinding> {
    public WarpGateInstanceBinding prefabBinding { get { return this; } }
    public WarpGateInstanceBinding instantiate(Transform parent) { return this.doInstantiate(parent); }
  }

  public class WarpLinkerInstanceBinding : PooledBinding {
    public WarpableObjBinding warpable;
    public OwnedObjBinding ownedObj;
    public Renderer glowQuad;

    public override void reset() {}
  }

  /// <summary>
  /// Prefab side of the warp linker binding, instantiating copies of itself.
  /// </summary>
  public class WarpLinkerBinding : WarpLinkerInstanceBinding, IPooledPrefabBinding<WarpLinkerInstanceBinding> {
    public WarpLinkerInstanceBinding prefabBinding { get { return this; } }
    public WarpLinkerInstanceBinding instantiate(Transform parent) { return this.doInstantiate(parent); }
  }

  class WarpLinkerView : WObjectView<WarpLinkerInstanceBinding> {
    public WarpLinkerView(
      game_general.Models.LocalizedStrings strings, WorldInstanceBinding.OwnedObjectData ownedObjectData,
      WorldM world, GameST game, WarpLinker warpLinker, OwnerColorer colorer, Transform cameraT,
      Transform parent, WarpLinkerBinding prefab
    ) : base(strings, warpLinker, parent, prefab, world, owned(ownedObjectData, world, game, warpLinker, colorer, a => a.ownedObj, cameraT), warpable(warpLinker, a => a.warpable)) {
      // The glow takes the owner's colour and grows from clear to full as the warp completes.
      track(ownerColorVal.zip(warpLinker.warpableObj.warpState).subscribe(t => setGlowColor(
        t._1.withAlpha(t._2.isFull ? 1f : (float) t._2.value / t._2.storage)
      )));
    }

    /// <summary>
    /// Writes to this renderer's own material instance.
    /// </summary>
    void setGlowColor(Color c) { binding.glowQuad.material.color = c; }
  }
}
