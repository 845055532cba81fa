/*
 * Declares a poolable weapon prefab binding that fires from a source to a target and returns a
 * future of Unit.
 */
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using UnityEngine;

namespace game_general.Views.Game.World.Combat {
  public interface IWeaponPrefabBinding<W> : IPooledPrefabBinding<W> where W : WeaponInstanceBinding {
    /// <summary>
    /// Source and target are passed as functions that return a Vector3, not as fixed vectors.
    /// </summary>
    Future<Unit> fire(Transform parent, Fn<Vector3> source, Fn<Vector3> target, uint damage, uint targetMaxHP);
  }
}
