/*
 * Fires a beam effect from a source point toward a target and returns a future tied to the beam's
 * movement tween. fire samples the source once and the target twice, then spawns the beam, muzzle
 * and damage objects and grows their x and y scale according to damage. It sweeps the beam's far
 * end from the first target sample to the second, and positionBeam re-aligns all three objects on
 * each step. When the sweep completes, hit particles appear at the final target, the scaling tween
 * is finished and destroyed, the muzzle and damage object are freed, and the beam is destroyed
 * after a hit- or miss-dependent delay.
 */
using System;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Tween;
using game_general.Annotations;
using game_general.Views.Components;
using UnityEngine;
using Object = UnityEngine.Object;

namespace game_general.Views.Game.World.Combat {
    /// <summary>
    /// Serialized beam tuning: damage threshold, scale boosts, scaling and movement tweens, damage
    /// effect prefab and audio; reset has nothing to restore.
    /// </summary>
    public class BeamWeaponInstanceBinding : WeaponInstanceBinding {
        [SerializeField, Range(1, 1000), UsedImplicitly] protected int maxDamage;
        [SerializeField, Range(1, 5), UsedImplicitly] protected float maxDamageScaleXMultiplier;
        [SerializeField, Range(1, 5), UsedImplicitly] protected float maxDamageScaleYMultiplier;
        [SerializeField, UsedImplicitly] protected TweenBinding beamScaling;
        [SerializeField, UsedImplicitly] protected TweenBinding beamMovement;
        [SerializeField, UsedImplicitly] protected GameObject damagePrefab;
        [SerializeField, UsedImplicitly] protected Audio beamAudio;

        public override void reset() {}
    }

    /// <summary>
    /// Acts as its own prefab binding, so instantiate clones this component's object through
    /// doInstantiate.
    /// </summary>
    public class BeamWeaponBinding : BeamWeaponInstanceBinding, IWeaponPrefabBinding<BeamWeaponInstanceBinding> {
        public BeamWeaponInstanceBinding prefabBinding { get { return this; } }

        public BeamWeaponInstanceBinding instantiate(Transform parent) {
            return this.doInstantiate(parent);
        }

        public Future<Unit> fire(
            Transform parent, Fn<Vector3> sourceFn, Fn<Vector3> targetFn, uint damage, uint targetMaxHP
        ) {
            AudioPlayer.play(beamAudio);

            var source = sourceFn();
            // Sampling targetFn twice gives the start and end of the sweep that the movement tween
            // interpolates between.
            var targetStart = targetFn();
            var targetEnd = targetFn();

            var beam = instantiate(parent);
            var beamT = beam.transform;

            var muzzle = this.muzzle.instantiate(parent);
            var muzzleT = muzzle.transform;

            var damageObj = (GameObject) Instantiate(damagePrefab, targetStart, Quaternion.identity);
            var damageT = damageObj.transform;

            // Damage relative to maxDamage, capped at 1: damage 50 with maxDamage 100 gives 0.5,
            // while 300 gives 1.
            var damageFactor = Math.Min(((float) damage) / maxDamage, 1);
            // Read from the freshly instantiated beam before its scale is zeroed below; with
            // factor 0.5, base x scale 1 and multiplier 2, the final x scale is 2.
            var scale = new Vector2(
                beamT.localScale.x + damageFactor * maxDamageScaleXMultiplier,
                beamT.localScale.y + damageFactor * maxDamageScaleYMultiplier
            );

            positionBeam(muzzleT, beamT, damageT, source, targetStart);
            // The beam starts at zero size; if the scaling duration is zero, no tween runs and it
            // takes its full size at once.
            beamT.localScale = Vector3.zero;
            if (beamScaling.duration <= 0) {
                beamT.setScale(x: scale.x.some(), y: scale.y.some());
                muzzleT.setScale(x: scale.x.some(), y: scale.y.some());
                damageT.setScale(x: scale.x.some(), y: scale.y.some());
            }

            // Created only for a positive duration; it is not auto-removed, so the movement's
            // completion handler can still complete and destroy it.
            var scalingTween = (beamScaling.duration > 0).opt(
                () => Go.to(
                    beamT, beamScaling.duration,
                    new GoTweenConfig().setEaseType(beamScaling.easing).floatCallbackProp(
                        v => {
                            var newScale = Vector2.Lerp(Vector2.zero, scale, v);
                            beamT.setScale(x: newScale.x.some(), y: newScale.y.some());
                            // Unity's null check skips the muzzle or damage transform once its
                            // object has been destroyed.
                            if (muzzleT) {
                                muzzleT.setScale(x: newScale.x.some(), y: newScale.y.some());
                            }
                            if (damageT) {
                                damageT.setScale(x: newScale.x.some(), y: newScale.y.some());
                            }
                        }, 0, 1
                    )
                ).tap(t => t.autoRemoveOnComplete = false)
            );

            // Each step moves the far end along the line between the two target samples;
            // positionBeam also sets z scale to the current length, which the x/y scaling never
            // touches.
            return TweenFuture.a(Go.to(
                beamT, beamMovement.duration,
                new GoTweenConfig().floatCallbackProp(
                    v => positionBeam(
                        muzzleT, beamT, damageT, source, Vector3.Lerp(targetStart, targetEnd, v)
                    ), 0, 1
                ).setEaseType(beamMovement.easing).onComplete(
                    __ => {
                        // Nonzero damage counts as a hit; the beam object outlives the sweep by
                        // the hit or miss animation time.
                        var destroyTime = (damage != 0)
                            ? animationTimeAfterHitS
                            : animationTimeAfterMissS;

                        // hit particles
                        var h = hit.instantiate(parent);
                        var hTransform = h.transform;
                        hTransform.position = targetEnd;
                        hTransform.parent = parent;
                        hTransform.LookAt(source);
                        // Hit particles are released after destroyHitAfterS, independently of the
                        // beam's own destruction.
                        ASync.WithDelay(destroyHitAfterS, h.release);

                        // The muzzle and damage object are freed whether or not a scaling tween
                        // exists.
                        scalingTween.each(
                            t => {
                                t.complete();
                                t.destroy();
                            }
                        );
                        muzzle.release();
                        Destroy(damageObj);
                        Destroy(beam.gameObject, destroyTime);
                    }
                )
            ));
        }

        /// <summary>
        /// Muzzle sits at source facing the target, beam at the midpoint with z scale equal to the
        /// distance, damage object at target facing source; source (0,0,0) and target (0,0,10) give
        /// beam position (0,0,5) and z scale 10.
        /// </summary>
        static void positionBeam(
            Transform muzzleTransform, Transform beamTransform,
            Transform damageTransform, Vector3 source, Vector3 target
        ) {
            muzzleTransform.position = source;
            muzzleTransform.LookAt(target);

            beamTransform.position = source + (target - source) / 2f;
            beamTransform.LookAt(target);
            beamTransform.setScale(z: (target - source).magnitude.some());

            damageTransform.position = target;
            damageTransform.LookAt(source);
        }
    }
}
