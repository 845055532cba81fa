/*
 * Plays an explosion at a position and returns a future for when the exploded object's lifetime
 * ends. explode plays audio, spawns an instance, starts its particle systems and sets two
 * independent timers: one completes the future after explodedObjectLifetimeS, the other releases
 * the instance after explosionLifetimeS.
 */
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using UnityEngine;
using static com.beltelor.TLPLib.Concurrent.Future;

namespace game_general.Views.Game.World.Combat {
    public class ExplosionBinding : ExplosionInstanceBinding, IPooledPrefabBinding<ExplosionInstanceBinding> {
        public ExplosionInstanceBinding prefabBinding { get { return this; } }

        public ExplosionInstanceBinding instantiate(Transform parent) {
            return this.doInstantiate(parent);
        }

        public Future<Unit> explode(Transform parent, Vector3 position) {
            AudioPlayer.play(audio);
            
            return a<Unit>(
                p => {
                    var e = instantiate(parent);
                    e.poolCreate();
                    e.transform.position = position;
                    ASync.WithDelay(
                        explodedObjectLifetimeS, e, () => p.completeSuccess(F.unit)
                    );
                    ASync.WithDelay(explosionLifetimeS, e, e.release);
                }
            );
        }
    }

    public class ExplosionInstanceBinding : PooledBinding {
        public float explosionLifetimeS;
        public float explodedObjectLifetimeS;
        public Audio audio;
        public float delayCameraS = 1;

        /// <summary>
        /// Starts every child particle system; explode calls it right after instantiation.
        /// </summary>
        public void poolCreate() {
            foreach (var ps in GetComponentsInChildren<ParticleSystem>()) {
                ps.Play();
            }
        }

        /// <summary>
        /// Stops, clears and rewinds every child particle system so a reused instance starts with
        /// no leftover particles.
        /// </summary>
        public override void reset() {
            foreach (var ps in GetComponentsInChildren<ParticleSystem>()) {
                ps.Stop();
                ps.Clear();
                ps.time = 0;
            }
        }
    }
}
