/*
 * Holds either a beam or a projectile weapon prefab and forwards prefab access, instantiation and
 * firing to whichever is set. WeaponInstanceBinding is the shared pooled base, with inspector-set
 * timings and muzzle and hit particle prefabs.
 */
using System;
using com.beltelor.TLPLib;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using game_general.Annotations;
using UnityEngine;

namespace game_general.Views.Game.World.Combat {
  public abstract class WeaponInstanceBinding : PooledBinding {
    [SerializeField]
    protected float destroyHitAfterS;
    [SerializeField, Tooltip("How much time needs to pass before animation is considered to be completed after a hit?")]
    protected float animationTimeAfterHitS;
    [SerializeField, Tooltip("How much time needs to pass before animation is considered to be completed after a miss?")]
    protected float animationTimeAfterMissS;
    [SerializeField]
    protected PooledParticlesBinding muzzle, hit;
  }

  [Serializable]
  public class WeaponBinding : IWeaponPrefabBinding<WeaponInstanceBinding>, IPooledPrefabBinding<WeaponInstanceBinding> {
    [SerializeField, UsedImplicitly]
    BeamWeaponBinding beamPrefabBinding;
    [SerializeField, UsedImplicitly]
    ProjectileWeaponBinding projectileWeaponBinding;

    A get<A>(Fn<BeamWeaponBinding, A> onBeam, Fn<ProjectileWeaponBinding, A> onProjectile) {
      // The beam binding is chosen when both fields are set. When neither is set, every member
      // throws IllegalStateException, so one of the fields must be filled in the inspector.
      if (beamPrefabBinding != null) return onBeam(beamPrefabBinding);
      else if (projectileWeaponBinding != null) return onProjectile(projectileWeaponBinding);
      else throw new IllegalStateException("no weapon prefab binding found!");
    }

    public WeaponInstanceBinding prefabBinding {
      get {
        return get<WeaponInstanceBinding>(b => b.prefabBinding, p => p.prefabBinding);
      }
    }

    public WeaponInstanceBinding instantiate(Transform parent) {
      return get<WeaponInstanceBinding>(b => b.instantiate(parent), p => p.instantiate(parent));
    }

    /// <summary>
    /// Returns the chosen weapon's future. Source and target are passed as functions, so the weapon
    /// can read the positions whenever it needs them instead of receiving fixed vectors.
    /// </summary>
    public Future<Unit> fire(Transform parent, Fn<Vector3> source, Fn<Vector3> target, uint damage, uint targetMaxHP) {
      return get(
        b => b.fire(parent, source, target, damage, targetMaxHP),
        p => p.fire(parent, source, target, damage, targetMaxHP)
      );
    }
  }
}
