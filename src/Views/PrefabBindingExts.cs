/*
 * Creates GameObjects for prefab bindings. Plain bindings are instantiated fresh, while pooled
 * bindings are borrowed from a pool built lazily for each prefab and carry a Release delegate that
 * sends them back. Both paths end in setGOProps, which places the object under its parent at local
 * zero and activates it.
 */
using System;
using System.Collections.Generic;
using Smooth.Pools;
using UnityEngine;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using Object = UnityEngine.Object;

namespace game_general.Views
{
    static class PrefabBindingExts
    {
        public static A doInstantiate<A>(this IPrefabBinding<A> prefab, Transform parent) where A : Binding {
            var go = prefab.prefabBinding.gameObject.instantiate();
            go.setGOProps(parent);
            return go.GetComponent<A>();
        }

        /// <summary>
        /// Keyed by prefab object; each entry pairs a pool with the single Release delegate given
        /// to everything borrowed from it.
        /// </summary>
        private static readonly Dictionary<object, Tpl<Pool<PooledBinding>, Release>> pools =
            new Dictionary<object, Tpl<Pool<PooledBinding>, Release>>();
        /// <summary>
        /// Parent for parked objects, and also the marker that an object is already back in its
        /// pool.
        /// </summary>
        private static readonly Transform objectPool = new GameObject("Object pool").transform;

        public static A doInstantiate<A>(this IPooledPrefabBinding<A> prefab, Transform parent) where A : PooledBinding {
            return borrow(prefab, parent);
        }

        private static A borrow<A>(IPooledPrefabBinding<A> prefab, Transform parent) where A : PooledBinding
        {
            var pool = pools
            .get(prefab).getOrElse(() => {
                var pool_ = new Pool<PooledBinding>(() => {
                    var go = prefab.prefabBinding.gameObject.instantiate();
                    return go.GetComponent<A>();
                },
                // reset
                b => {
                    // Pool reset action: deactivates the object, parks it under objectPool without
                    // keeping its world position, then calls its own reset.
                    b.gameObject.SetActive(false);
                    b.gameObject.transform.SetParent(objectPool, worldPositionStays: false);
                    b.reset();
                });
                var release = new Release(obj => {
                    // An object already under objectPool has been released, so a second release
                    // returns early instead of pooling it twice.
                    if (obj.transform.parent == objectPool) 
                    {
                        return;
                    }
                    pool_.Release(obj);
                });
                var p = F.t(pool_, release);
                pools[prefab] = p;
                return p;
            });

            var o = (A) pool._1.Borrow();
            o.gameObject.setGOProps(parent);
            o._release = pool._2;
            return o;
        }

        static void setGOProps(this GameObject go, Transform parent) {
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            // With worldPositionStays false, the zeroed local position and rotation are kept
            // relative to the new parent; scale is left unchanged.
            go.transform.SetParent(parent, worldPositionStays: false);
            go.SetActive(true);
        }
    }
}
