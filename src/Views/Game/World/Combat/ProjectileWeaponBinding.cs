/*
 * Fires a volley of projectiles whose count grows with damage and returns a future combining all
 * shots. The public fire gives each shot a cumulative delay and chains the private fire after it.
 * The private fire spawns an optional muzzle flash and a projectile instance, optionally grows it
 * from zero scale, and tweens it straight or along a randomly wiggled spline to the target. On
 * arrival the projectile is destroyed, a hit effect appears only when damage was nonzero, and the
 * shot's future completes after the hit or miss animation time.
 */
using System;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Tween;
using com.beltelor.TLPLib.Utilities;
using game_general.Annotations;
using game_general.Views.Components;
using UnityEngine;
using UnityEngine.Serialization;
using static com.beltelor.TLPLib.Concurrent.Future;
using static com.beltelor.TLPLib.Extensions.TransformExts;
using Object = UnityEngine.Object;

namespace game_general.Views.Game.World.Combat {
    /// <summary>
    /// Serialized volley tuning: lifetimes, movement and start-scale tweens, damage per projectile,
    /// delay range or curve, sound thinning and wiggle shape.
    /// </summary>
    public class ProjectileWeaponInstanceBinding : WeaponInstanceBinding {
        [SerializeField, UsedImplicitly] protected float destroyMuzzleAfterS;
        [SerializeField, UsedImplicitly] protected float destroyProjectileAfterS;
        [SerializeField, UsedImplicitly] protected TweenBinding projectileMovement;
        [SerializeField, UsedImplicitly] protected TweenBinding startScale;
        [SerializeField, Range(1, 1000), UsedImplicitly] protected int damagePerProjectile;
        [SerializeField, UsedImplicitly] protected FRange fireDelayRange;
        [SerializeField, UsedImplicitly] protected bool useDelayCurve;
        [SerializeField, UsedImplicitly] protected AnimationCurve delayCurve = AnimationCurve.Linear(0, 1, 1, 1);
        [SerializeField, UsedImplicitly] protected int playShootEveryXShots = 1;
        [SerializeField, UsedImplicitly] protected int playHitEveryXHits = 1;
        [SerializeField, UsedImplicitly, Range(0, 10)] protected float wigglynessPeriod;
        [SerializeField, UsedImplicitly] protected float wigglynessOffset;

        /// <summary>
        /// Exposes the inner object that is destroyed as soon as a shot lands, while the instance
        /// root lingers.
        /// </summary>
        public GameObject projectile {
            [PublicAPI] get { return _projectile; }
        }

        /// <summary>
        /// FormerlySerializedAs keeps values saved under the old field name now used by the
        /// property.
        /// </summary>
        [FormerlySerializedAs("projectile"), SerializeField, UsedImplicitly]
        GameObject _projectile;

        [SerializeField, UsedImplicitly] protected Audio shootAudio;
        [SerializeField, UsedImplicitly] protected Audio hitAudio;

        public override void reset() {}
    }

    public class ProjectileWeaponBinding : ProjectileWeaponInstanceBinding, IWeaponPrefabBinding<ProjectileWeaponInstanceBinding> {
        public ProjectileWeaponInstanceBinding prefabBinding { get { return this; } }

        public ProjectileWeaponInstanceBinding instantiate(Transform parent) {
            return this.doInstantiate(parent);
        }

        public Future<Unit> fire(
            Transform parent, Fn<Vector3> sourceFn, Fn<Vector3> targetFn, uint damage, uint targetMaxHP
        ) {
            // Integer division with at least one shot: damage 250 at 100 per projectile gives 2,
            // and damage 0 still fires one, as a miss.
            var projectileCount = Math.Max(1, damage / damagePerProjectile);
            var fns = new Future<Unit>[projectileCount];
            var totalTime = 0f;

            for (var idx = 0; idx < projectileCount; idx++) {
                var source = sourceFn();
                var target = targetFn();
                
                // The first shot fires at once; each later one adds a gap from the delay curve
                // evaluated at idx/projectileCount and mapped through fireDelayRange, or a random
                // value from that range.
                var currentTime = idx == 0 
                    ? 0 
                    : (
                        useDelayCurve
                            ? fireDelayRange.lerp(
                                delayCurve.Evaluate(((float) (idx)) / projectileCount)
                            )
                            : fireDelayRange.random
                    );
                // Gaps accumulate: gaps 0, 0.2 and 0.3 schedule shots at 0, 0.2 and 0.5 seconds.
                var fireDelay = totalTime + currentTime;

                var i = idx;
                // With playShootEveryXShots 3, shots 0, 3, 6 and so on play the shoot sound; hit
                // sounds are thinned the same way.
                var playShoot = i % playShootEveryXShots == 0;
                var playHit = i % playHitEveryXHits == 0;
                // Each shot waits its scheduled delay, then runs the per-shot fire; success is the
                // same for every shot.
                fns[idx] = withDelay(fireDelay).flatMap(
                    _ => fire(parent, source, target, damage != 0, playShoot, playHit)
                );
                totalTime += currentTime;
            }
            return sequenceDV(fns).tapComplete(_ => {});
        }

        /// <summary>
        /// Deactivates the object and reactivates it on the next frame, after its transform has
        /// been placed.
        /// </summary>
        static void enableNextFrame(GameObject go) {
            go.SetActive(false);
            ASync.NextFrame(() => go.SetActive(true));
        }

        Future<Unit> fire(
            Transform parent, Vector3 source, Vector3 target, bool success,
            bool playShoot, bool playHit
        ) {
            // Unity's null check makes the muzzle optional; each flash is released after
            // destroyMuzzleAfterS.
            if (muzzle) {
                var m = muzzle.instantiate(parent);
                var muzzleT = m.transform;
                muzzleT.position = source;
                muzzleT.LookAt(target);
                enableNextFrame(m.gameObject);
                ASync.WithDelay(destroyMuzzleAfterS, m.release);
            }

            var projectile = instantiate(parent);
            projectile.transform.position = source;
            projectile.transform.LookAt(target);
            var projectileT = projectile.transform;
            enableNextFrame(projectile.gameObject);

            // With a positive start-scale duration the projectile grows from zero to unit scale;
            // otherwise it keeps its instantiated scale.
            var projectileScaleTween = (startScale.duration > 0).opt(
                () => {
                    projectileT.localScale = Vector3.zero;
                    return Go.to(
                        projectileT, startScale.duration,
                        new GoTweenConfig().setEaseType(startScale.easing).scale(
                            Vector3.one, isRelative: false)
                        );
                }
            );
            
            if (playShoot) AudioPlayer.play(shootAudio);

            var direction = target - source;
            var directionNormal = direction.normalized;
            var magnitude = direction.magnitude;
            // Duration is per unit of distance: 0.05 over a distance of 20 takes 1 second.
            var time = projectileMovement.duration * magnitude;

            // The future completes from the tween's completion handler, after the hit or miss
            // wait. A zero wiggle period flies straight; otherwise a spline passes through evenly
            // spaced points, each shifted by a random offset of up to wigglynessOffset per axis
            // and projected onto the plane perpendicular to the flight direction.
            return a<Unit>(
                p => Go.to(
                    projectile.transform, time, new GoTweenConfig().setEaseType(
                        projectileMovement.easing
                    ).mapVal(
                        cfg => wigglynessPeriod == 0
                            ? cfg.position(target, isRelative: false)
                            : cfg.positionPath(
                                new GoSpline(
                                    F.emptyList<Vector3>(
                                        (int) Mathf.Round(magnitude / wigglynessPeriod) + 4
                                    ).tap(
                                        l => {
                                            // Distance 10 with period 2 gives 5 interior points at
                                            // 1/6 to 5/6 of the way; with source and target each
                                            // added twice the list holds 9, matching the capacity
                                            // round(10/2)+4.
                                            var count = Mathf.RoundToInt(magnitude / wigglynessPeriod);
                                            l.Add(source);
                                            l.Add(source);
                                            for (var x = 0; x < count; x++) {
                                                l.Add(
                                                    source + direction / ((float) (count + 1)) * (x + 1)
                                                    + MathUtils.ProjectVectorOnPlane(
                                                        new Vector3(
                                                            UnityEngine.Random.Range(-wigglynessOffset, wigglynessOffset),
                                                            UnityEngine.Random.Range(-wigglynessOffset, wigglynessOffset),
                                                            UnityEngine.Random.Range(-wigglynessOffset, wigglynessOffset)
                                                        ), directionNormal
                                                        )
                                                    );
                                            }
                                            l.Add(target);
                                            l.Add(target);
                                        }
                                    )
                                ), isRelative: false
                                )
                    ).onComplete(
                        _ => {
                            // The scale tween is destroyed in case the projectile lands before it
                            // finishes; the inner projectile object goes at once, the instance
                            // root after destroyProjectileAfterS.
                            projectileScaleTween.each(t => t.destroy());
                            Destroy(projectile.projectile);
                            Destroy(projectile.gameObject, destroyProjectileAfterS);
                            if (success) {
                                if (playHit) AudioPlayer.play(hitAudio);
                                // Hit effects are created without a parent and the shot completes
                                // after animationTimeAfterHitS; misses wait
                                // animationTimeAfterMissS instead.
                                var h = hit.instantiate(null);
                                h.transform.position = target;
                                h.transform.LookAt(source);
                                ASync.WithDelay(destroyHitAfterS, h.release);
                                ASync.WithDelay(animationTimeAfterHitS, () => p.completeSuccess(F.unit));
                            }
                            else ASync.WithDelay(
                                animationTimeAfterMissS, () => p.completeSuccess(F.unit)
                            );
                        }
                    )
                )
            );
        }
    }
}
