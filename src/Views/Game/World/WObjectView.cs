/*
 * Builds and drives the scene view of one world object from a pooled prefab, keeping it in step
 * with the object's reactive model state. The constructor takes optional fetch functions for the
 * owned, warpable, movable and fighter capabilities. Applied to the bound prefab instance, each
 * fetch yields that capability's model and binding pieces, and only the capabilities supplied are
 * set up. Moves and fighter attacks each go through a tween-chaining helper and are tracked as
 * futures. The owner color and the fog visibility are reactive values shared by the hp bar,
 * strokes, decals, thrusters, warp effects and shadow materials. When the owned setup has run,
 * destroy hands off to the routine it installed.
 */
using System;
using System.Diagnostics;
using System.Linq;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Tween;
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using game_general.Utils;
using game_general.Utils.Behaviours;
using static game_general.Utils.Algorithms.Pathfinding;
using game_general.Utils.Colors;
using game_general.Views.Components;
using game_general.Views.Game.World.Combat;
using game_general.Views.Game.World.Components;
using UnityEngine;
using Path = game_general.Models.Game.World.Path;
using Object = UnityEngine.Object;

namespace game_general.Views.Game.World
{
  /// <summary>
  /// Base view for world objects; subclasses build capability fetches with the static helpers below
  /// and pass them to the constructor.
  /// </summary>
  abstract class WObjectView<BindingType> : AnimatedView<BindingType>, IWObjectView 
    where BindingType: PooledBinding
  {
    /// <summary>
    /// True while the visible part of the world grid contains at least part of the object's bounds;
    /// it is recomputed when either the visibility or the bounds change.
    /// </summary>
    public readonly IRxVal<bool> isVisible;
    /// <summary>
    /// Assigned in the constructor body, so it is null while the base constructor runs, which
    /// ToString checks for.
    /// </summary>
    readonly Fn<string> toString;
    /// <summary>
    /// Static, so every view shares it; it hands back a material for a source material and color,
    /// with the color applied through the lambda, and serves renderers that are in shadow.
    /// </summary>
    static readonly MaterialCache<Color> shadowMaterialCache = new MaterialCache<Color>((mat, col) => mat.color = col);
    
    /// <summary>
    /// The tuple order matters because callers destructure it by position with ua: object data,
    /// world, game, owned object, owned binding, colorer, camera transform.
    /// </summary>
    protected delegate Tpl<
      WorldInstanceBinding.OwnedObjectData, WorldM, GameST, IOwnedObj,
      OwnedObjBinding, OwnerColorer, Transform
    > OwnedObjFetch(BindingType binding);

    protected delegate Tpl<
      IMovableObj, MovableObjBinding
    > MovableObjFetch(BindingType binding);

    protected delegate Tpl<
      IWarpableObj, WarpableObjBinding
    > WarpableObjFetch(BindingType binding);

    protected delegate Tpl<
      IFighterObj, FighterBinding
    > FighterObjFetch(BindingType binding);

    /// <summary>
    /// Captures everything except the prefab binding, which f picks out of the binding when the
    /// fetch is applied; wrapping it in Some lets it go straight into the constructor's optional
    /// parameter.
    /// </summary>
    protected static Option<OwnedObjFetch> owned(
      WorldInstanceBinding.OwnedObjectData ownedObjectData,
      WorldM world, GameST game,
      IOwnedObj obj, OwnerColorer colorer,
      Fn<BindingType, OwnedObjBinding> f,
      Transform cameraT
    ) { 
      return F.some<OwnedObjFetch>(binding => F.t(
        ownedObjectData, world, game, obj, f(binding), colorer, cameraT
      ));
    }

    /// <summary>
    /// Same pattern as owned, pairing the warpable model with its binding.
    /// </summary>
    protected static Option<WarpableObjFetch> warpable(
      IWarpableObj obj,
      Fn<BindingType, WarpableObjBinding> f 
    ) {
      return F.some<WarpableObjFetch>(binding => F.t(obj, f(binding)));
    }

    /// <summary>
    /// Same pattern, pairing the movable model with its binding; its presence decides whether
    /// position changes animate.
    /// </summary>
    protected static Option<MovableObjFetch> movable(
      IMovableObj obj,
      Fn<BindingType, MovableObjBinding> f 
    ) {
      return F.some<MovableObjFetch>(binding => F.t(obj, f(binding)));
    }

    /// <summary>
    /// Same pattern for fighters; the resulting fetch feeds fighterView and hintRotationTowards.
    /// </summary>
    protected static Option<FighterObjFetch> fighter(
      IFighterObj obj,
      Fn<BindingType, FighterBinding> f 
    ) {
      return F.some<FighterObjFetch>(binding => F.t(obj, f(binding)));
    }

    /// <summary>
    /// None unless an owned fetch was given; asFighter likewise depends on the fighter fetch.
    /// </summary>
    public Option<OwnedObjViewPart> asOwnedObj { get; }
    public Option<FighterViewPart> asFighter { get; }

    /// <summary>
    /// Set by setupOwnedObject; when present, destroy calls it instead of the base destroy.
    /// </summary>
    Option<Fn<Future<Unit>>> delayedDestroyer = F.none<Fn<Future<Unit>>>();

    /// <summary>
    /// Order matters: ownerColorVal and isVisible are built before the setup calls that subscribe
    /// to them, and asOwnedObj is built after setupOwnedObject.
    /// </summary>
    protected WObjectView(
      LocalizedStrings strings, IWObject obj, Transform parent,
      IPooledPrefabBinding<BindingType> prefab,
      WorldM world,
      Option<OwnedObjFetch> ownedObjBinding = default(Option<OwnedObjFetch>),
      Option<WarpableObjFetch> warpableObjBinding = default(Option<WarpableObjFetch>),
      Option<MovableObjFetch> movableObjBinding = default(Option<MovableObjFetch>),
      Option<FighterObjFetch> fighterObjBinding = default(Option<FighterObjFetch>)
    ) : base(parent, prefab) {
      toString = () => "View[" + obj + "]";
      this.movableObjBinding = movableObjBinding;
      this.fighterObjBinding = fighterObjBinding;

      // Without an owned fetch the color is a constant white.
      ownerColorVal = ownedObjBinding.fold<IRxVal<Color>>(
        RxVal.cached(Color.white), getOwnerColor
      );

      // t._1 carries the visibility grid and t._2 the object's current bounds.
      isVisible = world.visibility.zip(obj.bounds)
        .map(t => {
          var gridWithBounds = t._1;
          return gridWithBounds.grid.containsPartial(t._2);
        });

      // Snaps the view to the object's position and subscribes to its later moves.
      setPosition(obj, movableObjBinding);
      ownedObjBinding.each(f => 
        setupOwnedObject(strings, parent, f, movableObjBinding, fighterObjBinding)
      );
      warpableObjBinding.each(f => setupWarpableObject(f, ownedObjBinding));

      // Must follow setupOwnedObject, because ownedObjView reads the explode field, which only
      // that setup assigns.
      asOwnedObj = ownedObjBinding.map(f => ownedObjView(f(binding)._5));
      // Built once here; each attack request handed to the returned part goes through its own
      // tween chain.
      asFighter = fighterObjBinding.map(f => fighterView(parent, f));
    }

    /// <summary>
    /// Places the view and animates later position changes; immovable objects snap, movable ones
    /// tween.
    /// </summary>
    void setPosition(IWObject obj, Option<MovableObjFetch> movableObjBinding) {
      // Floors world x and z to a grid cell, e.g. (3.7, 0, 5.2) becomes (3, 5).
      Fn<Vector3, Vect2> logicalPos = pos => new Vect2(Mathf.FloorToInt(pos.x), Mathf.FloorToInt(pos.z));
      // Takes the object's bounds at a cell and returns their world-space center.
      Fn<Vect2, Vector3> worldPos = pos => {
        var bounds = obj.boundsAt(pos);
        return worldPosition(bounds);
      };

      // The initial placement is immediate, with no tween.
      transform.position = worldPos(obj.position);

      // The handler built here hands each move to setCurrentTween as a function that returns the
      // move's future.
      var onChange = TweenUtil.withFutureChained<Act<WObject.PositionChange>>(
        setCurrentTween => {
          return movableObjBinding.fold(
            () => {
              // An immovable object should not move; if it does, the change is logged and the view
              // snaps to the new spot.
              Act<WObject.PositionChange> onImmovableChange = c => {
                Log.warn(String.Format("Immovable object {0} position changed to {1}", obj, c.position));
                transform.position = worldPos(c.position);
              };
              return onImmovableChange;
            },
            f => {
              return f(binding).ua(
                (movableObj, movableObjB) => {
                  // Each move becomes an optional rotation tween followed by a translation tween.
                  Act<WObject.PositionChange> onMove = c => setCurrentTween(() => {
                    var tnCfg = new GoTweenConfig().setEaseType(movableObjB.movement.easing);
                    // Stays None without a path; the path branch sets it to the step that finishes
                    // the path observer.
                    Option<Action> completeCallback = Option<Action>.None;

                    // Without a path the config just tweens to the final position; with one,
                    // movement follows a spline and an opening rotation may be built.
                    var pathTween = c.path.fold(
                      () => {
                        tnCfg.position(worldPos(c.position), false);
                        return F.none<GoTween>();
                      },
                      data => {
                        // A rotation duration of zero turns all model rotation off during the
                        // move.
                        var canRotate = movableObjB.rotation.duration != 0;
                        var movableObjT = movableObjB.transform;
                        var modelT = movableObjB.model.transform;
                        // Spline through the path's cells, sampled with a 0 to 1 parameter.
                        var spl = Path.spline(data.path);
                        Fn<Vect2> movableObjTLogicalPos = () => logicalPos(movableObjT.position);
                        // The current cell is pushed on tween init, on every update and at
                        // completion; the subscription below filters those pushes before
                        // pathObserver receives them.
                        var logicalPosRef = new Subject<Vect2>();
                        logicalPosRef.changedValues(null).skip(1).subscribe(
                          data.pathObserver
                        );
                        var setLogicalPosRef = new Act(() => logicalPosRef.push(movableObjTLogicalPos()));

                        // Runs only after the whole chain succeeds, where result.onSuccess invokes
                        // it.
                        completeCallback = new Action(() => {
                          setLogicalPosRef();
                          // Finish _after_ setting mem pos ref
                          data.pathObserver.finish();
                        }).some();

                        // Animates a parameter from 0 to 1 and samples the spline at that value
                        // each tick, instead of tweening the position directly.
                        tnCfg
                          // move in the direction
                          .floatCallbackProp(
                            a => {
                              // Reset on each tick and passed by ref so the spline calls share the
                              // segment lookup.
                              int segment = 0;
                              Vector3 movableObjCurrentTick = spl.InterpCurve3D(a, true, ref segment);
                              // point + lerp * (nextPoint - point)
                              movableObjT.position = spl.InterpolateCS(a, true, ref segment);
                              if (canRotate) {
                                // Samples 0.01 further along the curve; the model faces the
                                // difference between the two points, which is the heading of
                                // travel.
                                Vector3 nextPosTick = spl.InterpCurve3D(a + 0.01f, true, ref segment);
                                Vector3 diff = nextPosTick - movableObjCurrentTick;
                                modelT.rotation = Quaternion.LookRotation(diff);
                              }
                            }, 0.0f, 1.0f, false
                          )
                          .onInit(_ => setLogicalPosRef())
                          .onUpdate(_ => setLogicalPosRef());

                        // Opening heading from the first path cell to the second, so the path must
                        // hold at least two cells.
                        var rot = Quaternion.LookRotation(
                          worldPos(data.path[1]) - worldPos(data.path[0])
                        );
                        // Rotates first only when the angle to the new heading is more than
                        // negligible.
                        if (canRotate && Quaternion.Angle(rot, modelT.rotation) >= 0.000001f) {
                          // Scales with the angle, at rotation.duration per 1000 degrees; e.g. a
                          // duration of 2 and an angle of 90 give 2 * 90 / 1000 = 0.18.
                          float dur = movableObjB.rotation.duration * Quaternion.Angle(rot, modelT.rotation) / 1000;
                          return new GoTween(
                            modelT, dur, new GoTweenConfig()
                              .setEaseType(movableObjB.rotation.easing)
                              .rotation(rot, false)
                          ).some();
                        }
                        else
                          return F.none<GoTween>();
                      }
                    );

                    // Number of steps is path cells minus one, or 1 without a path; e.g. 4 cells
                    // give 3 steps, and a movement duration of 0.5 gives 1.5.
                    var moveTweenLength = c.path
                      .map(p => p.path.Count - 1)
                      .getOrElse(1);
                    float moveDuration = movableObjB.movement.duration * moveTweenLength;
                    // Tweens the view root with the spline callback config; the callback itself
                    // moves the movable transform.
                    var moveTween = new GoTween(
                      transform, moveDuration, tnCfg
                    );
                    // Sound starts with the move and lasts for the move plus the configured tail.
                    moveTween.setOnBeginHandler(_ => AudioPlayer.play(
                      movableObjB.moveTrail.moveAudio, 
                      moveDuration + movableObjB.moveTrail.extendAudioAfterMoveSeconds
                    ));

                    // The optional rotation is appended first, so the object turns before it
                    // travels.
                    var chain = new GoTweenChain();
                    pathTween.each(t => chain.append(t));
                    chain.append(moveTween);
                    chain.play();

                    var result = trackTween(TweenFuture.a(chain), "rotate+move");
                    // Finishes the path observer only after the chained move succeeds.
                    completeCallback.each(call => result.onSuccess(_ => call()));

                    return result;
                  });

                  return onMove;
                }
              );
            }
          );
        }
      );

      // Skips changes whose world position equals the view's current one, so no empty tween is
      // queued.
      track(obj.positionChanges.subscribe(c => {
        var pos = worldPos(c.position);
        if (transform.position == pos) return; 
        onChange(c);
      }));
    }

    /// <summary>
    /// Builds the owned-object UI and coloring: hp bar, hp change popups, explosion teardown,
    /// attack markers, strokes, decals, thrusters and fighter markers.
    /// </summary>
    void setupOwnedObject(
      LocalizedStrings strings,
      Transform parent, OwnedObjFetch f,
      Option<MovableObjFetch> movableObjBinding,
      Option<FighterObjFetch> fighterObjBinding
    ) {
      f(binding).ua((
             ownedObjectData, world, game, ownedObj, ownedObjB, colorer, cameraT
           ) => {
            var hpView = addView(new HpBarView(ownedObjB.canvas, ownedObjB.hpPrefab));
            var hp = ownedObj.ownedObj.hp;
            // The hp bar is split into blocks of hpPerBlock hit points.
            track(WObjectView.bindHpBar(ownedObjectData.hpPerBlock, hp, hpView.binding.bar, false));

            // Recolors the bar whenever the owner's color changes.
            track(ownerColorVal.subscribe(c => hpView.binding.bar.setColors(c)));
            // Each hp change spawns a separate HPChangedView at hpChangedPosition, oriented using
            // the camera transform.
            track(ownedObj.ownedObj.hpChanges.subscribe(change => {
              new HPChangedView(
                strings, parent, cameraT, ownedObjB.hpChangedPosition,
                change, ownedObjB.hpChangedPrefab
              );
            }));

            // explode completes only in the explosion branch below; when the object is destroyed
            // without exploding, it never completes here.
            explode = Future.a<Unit>(p =>
              delayedDestroyer = new Fn<Future<Unit>>(() => {
                // Explodes only when hp has reached zero and the prefab has an explosion;
                // otherwise destroy proceeds straight away.
                if (hp.value.value == 0 && ownedObjB.explosion != null) {
                  // Hides the hp bar so it does not linger over the explosion.
                  hpView.gameObject.SetActive(false);
                  return trackTween(ownedObjB.explosion.explode(
                    parent, ownedObjB.randomExplosionPosition
                  ).flatMap(_ => {
                    // After the blast: complete explode, hide the object, wait delayCameraS, then
                    // run the base destroy.
                    p.completeSuccess(new Unit());
                    gameObject.SetActive(false);
                    return Future.withDelay(ownedObjB.explosion.delayCameraS);
                  }), "explosion").flatMap(_ => base.destroy());
                }
                else return base.destroy();
              }).some());

            // Mirrors the object's position into a reactive ref that the attackable marker
            // follows.
            var positionObs = RxRef.a(ownedObj.position);
            // Never removed, but shouldn't matter, because we use 
            // `track` on related objects, which will track the positionObs.
            ownedObj.positionChanges.subscribe(pc => positionObs.value = pc.position);

            // True when the selected object is an owned fighter that has attacks, this view is
            // visible, the owners are not friends, and any cell of this object's bounds is
            // attackable by the selection's pathfinding data; false with no such selection.
            var isSelected = world.selectedWObject
              .map(selOpt => selOpt.flatMap(sel => F.opt(sel.obj as IOwnedFighter)
                .map(o => F.t(sel, o))
              ))
              .flatMap(opt => 
                opt.map(t => t.ua((sel, of) => 
                  sel.pathfindingData.zip(
                    of.fighterObj.hasAttacks, isVisible,
                    of.ownedObj.owner, ownedObj.ownedObj.owner, ownedObj.bounds
                  ).map(t1 => t1.ua((
                    pathData, hasAttacks, isVisibleVal,
                    fighterOwner, targetOwner, targetBounds
                  ) =>
                    hasAttacks && isVisibleVal
                      && !game.areFriends(fighterOwner, targetOwner)
                      && targetBounds.points().Any(pathData.isAttackable)
                ))
              )).getOrElse(RxVal.cached(false))
            );
            // True when the selected object's target has this object as its attack target.
            var showAttackable = RxVal.optFlatMap(
                world.selectedWObject, sel => sel.target
              )
              .map(targetOpt => targetOpt
                .flatMap(target => target
                  .attackTarget
                  .map(atkTarget => atkTarget == ownedObj)
                ).getOrElse(false)
              );

            // Marker footprint is the sized object's size, or 1 by 1 for objects without a size.
            addView(new AttackableMarkerView(
              parent, ownedObjB.attackbleMarkerPrefab, positionObs, 
              F.opt(ownedObj as ISizedObj)
                .map(so => so.sizedObjStats.sizedObj.size)
                .getOrElse(new Vect2(1, 1)),
              isSelected, showAttackable
            ));

            // Strokes are fetched once here; strokes added to the hierarchy later are not
            // recolored.
            Stroke[] strokes = gameObject.GetComponentsInChildren<Stroke>();
            
            foreach (var stroke in strokes) {
              stroke.init(cameraT);
            }
            
            // Strokes take the owner color at 80% saturation, dimmed further in shadow.
            Act<Tpl<Color, bool>> updateStrokeColor = t => t.ua((color, visible) => {
              // by default color is fully bright and you just set lower color in the
              // shadow
              Color desaturated = color.modifySaturation(s => s * 0.8f);
              // Movable objects never get the shadow dimming; static ones in shadow take
              // brightness times strikeInShadowBrightness.
              Color colorWithVisibility = (visible || movableObjBinding.isDefined)
                ? desaturated
                : desaturated.modifyBrightness(b => b * ownedObjectData.strikeInShadowBrightness);

              foreach (var stroke in strokes) {
                stroke.color = colorWithVisibility;
              }
            });
            track(ownerColorVal
              .zip(isVisible)
              .subscribe(updateStrokeColor)
            );

            // Puts the object UI on its own sorting layer and keeps the canvas facing the camera.
            ownedObjB.canvas.sortingLayerName = "WObject UI";
            ownedObjB.canvas.gameObject.EnsureComponent<CameraFacingBillboardOnUpdate>();
            // Dirty hack to move the healthbar a little up.
            var rectT = ownedObjB.canvas.GetComponent<RectTransform>();
            // The canvas shrinks to 40% of its height and moves forward by 30% of the old height
            // times its y scale; e.g. a height of 100 becomes 40 and z gains 30 * scale.y.
            var canvasHeight = rectT.sizeDelta.y;
            rectT.sizeDelta = new Vector2(rectT.sizeDelta.x, canvasHeight * 0.4f);

            rectT.localPosition = new Vector3(
              rectT.localPosition.x,
              rectT.localPosition.y,
              // Have to push it by its scale also
              rectT.localPosition.z + canvasHeight * 0.3f * rectT.localScale.y
            );


            // Only renderers whose shared material has _DecalColor take the owner tint.
            var colorRenderers = binding.GetComponentsInChildren<Renderer>()
              .Where(r => r.sharedMaterial && r.sharedMaterial.HasProperty("_DecalColor"))
              .ToArray();
            // update decal color with the objects color
            track(ownerColorVal
              .zip(isVisible)
              .subscribe(t => {
                var color = t._1;
                var visible = t._2;
                // One property block is reused for every renderer and cleared before each, so no
                // settings carry over.
                var props = new MaterialPropertyBlock();

                foreach (var renderer in colorRenderers) {
                  props.Clear();
                  props.AddColor("_DecalColor", color);
                  // Hidden renderers also get _Color at half brightness through the block, leaving
                  // the shared material untouched.
                  if (!visible && renderer.sharedMaterial.HasProperty("_Color")) {
                    props.AddColor("_Color", renderer.sharedMaterial.color.modifyBrightness(b => b * 0.5f));
                  }
                  renderer.SetPropertyBlock(props);
                }
              })  
            );
            // Move trails
            var areFriends = game.isFriendly(ownedObj.ownedObj.owner.value);

            // Thrusters, their tint and the move trail exist only for movable owned objects.
            movableObjBinding.each(fm => {
              fm(binding).ua((mObj, mBind) => {
                // Thrusters are instantiated once; their renderers are collected for tinting.
                var thrusters = mBind.thrusters.instantiate().ToList();
                var thrusterRenderers = thrusters.SelectMany(a => 
                  a.GetComponentsInChildren<Renderer>()).ToList();

                // The owner color goes into each thruster's _Color through a property block.
                track(ownerColorVal.subscribe(color => {
                  var props = new MaterialPropertyBlock();
                  props.AddColor("_Color", color);
                  foreach (var r in thrusterRenderers) {
                    r.SetPropertyBlock(props);
                  }
                }));

                // Friendly thrusters show only while movement remains or the object is moving; the
                // thrusters of unfriendly objects always stay on.
                if (areFriends) {
                  track(mObj.movableObj.movement
                    .map(v => v.hasMovement)
                    .zip(mObj.movableObj.moving)
                    .map(t => t._1 || t._2)
                    .subscribe(v => {
                      foreach (var a in thrusters) { 
                        a.gameObject.SetActive(v); 
                      }
                    })
                  );

                  // The marker takes the owner color as it is at creation; later color changes do
                  // not reach it.
                  addView(new MovementMarkerView(
                    ownedObjB.canvas, mBind.movementMarkerPrefab, mObj, ownerColorVal.value
                  ));
                }
                else {
                  foreach (var a in thrusters) { a.gameObject.SetActive(true); }
                }

                // The move trail sits at the average position of the thruster transforms.
                Vector3 center =
                    mBind.thrusters.transforms.Aggregate(new Vector3(), (v, t) => v + t.position)
                    / mBind.thrusters.transforms.Length;
                var moveTrail = addView(new MoveTrailView(
                  mBind.thrusters.transform, mBind.moveTrail, ownerColorVal
                ));
                moveTrail.transform.position = center;
              });
            });

            // Fighters also get attack and level markers on their canvas.
            fighterObjBinding.each(ff =>
              ff(binding).ua((fObj, fBind) => {
                addView(new AttackMarkerView(
                  fBind.canvas, fBind.attackMarkerPrefab, fObj, ownerColorVal)
                );
                addView(new LevelMarkerView(fBind.canvas, fBind.levelMarkerPrefab, fObj));
              })
            );
          }
      );
    }

    /// <summary>
    /// Subclasses call this; it records each renderer's shared material once and swaps in a 60%
    /// brightness cached variant while hidden, restoring the recorded material when visible.
    /// </summary>
    protected void setupColorsInShadow() {
      var renderers = binding.GetComponentsInChildren<Renderer>()
        .Where(r => r.sharedMaterial != null)
        .Select(r => F.t(r, r.sharedMaterial))
        .ToArray();
      track(isVisible.subscribe(visible => {
        foreach (var t in renderers) {
          var renderer = t._1;
          var currentMat = t._2;
          renderer.sharedMaterial = visible
            ? currentMat
            : shadowMaterialCache.add(currentMat, currentMat.color.modifyBrightness(b => b * 0.6f));
        }
      }));
    }

    /// <summary>
    /// Without the owned setup this is the plain base destroy; with it, the installed routine may
    /// explode first.
    /// </summary>
    public override Future<Unit> destroy() {
      return delayedDestroyer.fold(
        () => base.destroy(), a => a());
    }

    /// <summary>
    /// Adds the warp state display for owned objects and then the warp particle effects.
    /// </summary>
    void setupWarpableObject(
      WarpableObjFetch f, Option<OwnedObjFetch> ownedObjOpt
    ) {
      f(binding).ua((warpableObj, warpableObjB) => {
        ownedObjOpt.each(owned => {
          // The warp state view needs the owned binding's canvas, so it exists only for owned
          // objects; it takes the owner color at creation.
          addView(new Components.WarpStateView(
            getOwnedBinding(owned).canvas, 
            warpableObjB.warpState,
            warpableObj.warpableObj.warpState,
            ownerColorVal.value
          ));
        });
        setupWarpParticles(ownedObjOpt, warpableObj, warpableObjB);
      });
    }

    /// <summary>
    /// Does nothing without an owned fetch; replaceShaders is passed on to the effect's init.
    /// </summary>
    protected void setupWarpParticles(
      Option<OwnedObjFetch> ownedObjOpt, 
      IWarpableObj warpableObj, WarpableObjBinding warpableObjB, 
      bool replaceShaders = true
    ) {
      ownedObjOpt.each(f => f(binding).ua((
        ownedObjectData, 
        world, game, ownedObj, ownedObjB, colorer, cameraT
      ) => {
        var wo = warpableObj.warpableObj;
        // Falls back to the warpable binding's own transform as the effect root.
        if (warpableObjB.rootObjectForWarpEffect == null)
          warpableObjB.rootObjectForWarpEffect = warpableObjB.transform;

        // The effect is optional; without one, no warp subscriptions are made.
        var warpEffectBinding = F.opt(warpableObjB.effect)
          .map(e => addView(new WarpEffectView(
            warpableObjB.transform, e
          )).binding);
        warpEffectBinding.each(w => {
          w.init(ownerColorVal.value, warpableObjB.rootObjectForWarpEffect, replaceShaders);
          track(wo.warpEvent.subscribe(_ => {
            // Candidate warp sources: friendly linkers that are warped in, plus friendly warp
            // gates, as view positions.
            var positions = world.objects.OfType<WarpLinker>()
              .Where(o => game.areFriends(o.ownedObj.owner.value, warpableObj.ownedObj.owner.value))
              .Where(o => o.warpableObj.isWarpedIn)
              .Concat<IWObject>(
                world.objects.OfType<WarpGate>()
                  .Where(o => game.areFriends(o.ownedObj.owner.value, warpableObj.ownedObj.owner.value))
              )
              .Select(obj => WorldView.worldToView(obj.bounds.value.center));
            // Keeps whichever candidate is nearest this view by squared distance; on a tie the
            // earlier one stays.
            var center = positions.reduceLeft((m, b) => {
              return Vector3.SqrMagnitude(m - transform.position) <=
                     Vector3.SqrMagnitude(b - transform.position)
                ? m
                : b;
            });

            // An object already warped in plays the instant effect; otherwise the multi-turn
            // effect starts.
            if (wo.isWarpedIn) w.instantStart(center); else w.multiTurnStart(center);
          }));
          track(wo.warpState.subscribe(st => {
            // A full warp state ends the multi-turn effect; any other state keeps it going.
            if (st.isFull) w.multiTurnFinish();
            else w.multiTurnGoing();
          }));
        });
      }));
    }

    /// <summary>
    /// Assigned by setupOwnedObject; read by ownedObjView when asOwnedObj is built.
    /// </summary>
    Future<Unit> explode;

    /// <summary>
    /// Exposes the damage bounds and the explode future to other views.
    /// </summary>
    OwnedObjViewPart ownedObjView(OwnedObjBinding ownedObjB) {
      return new OwnedObjViewPart(ownedObjB.damageReceiveBounds, explode);
    }

    readonly Option<MovableObjFetch> movableObjBinding;
    readonly Option<FighterObjFetch> fighterObjBinding;

    /// <summary>
    /// Each attack request rotates the model toward the target if needed, then fires, and is
    /// chained after earlier ones.
    /// </summary>
    FighterViewPart fighterView(Transform parent, FighterObjFetch f) {
      return f(binding).ua((fighterObj, fighterObjB) => {
        // Reads a fresh random firing slot point each time the weapon asks for one.
        Fn<Vector3> firingSlotRandomWorldPoint = () => fighterObjB.firingSlots.randomWorldPoint;
        return TweenUtil.withFutureChained<FighterViewPart>(
          chainNextTween => new FighterViewPart(
            (center, randomPoint, targetMaxHP, data) => {
              chainNextTween(
                () => {
                  var cachedModelT = fighterObjB.model.transform;
                  Vector3 modelPos = cachedModelT.position;
                  // Rotate towards point
                  var targetRotation = Quaternion.LookRotation((center - modelPos).with3(y: 0f.some()));
                  // Same rule as moves: firingRotationTween.duration per 1000 degrees of turn.
                  float duration =
                    fighterObjB.firingRotationTween.duration
                    * Quaternion.Angle(targetRotation, cachedModelT.rotation) / 1000f;
                  
                  Fn<Future<Unit>> fireTween = () => fighterObjB.weaponPrefab.fire(
                      parent, firingSlotRandomWorldPoint, randomPoint, 
                      data.damage, targetMaxHP
                    );

                  // Fires at once when already aligned or when the duration works out to zero.
                  var result =
                    cachedModelT.rotation == targetRotation || duration == 0
                      ? fireTween()
                      : TweenFuture.a(Go.to(cachedModelT, duration, new GoTweenConfig()
                          .setEaseType(fighterObjB.firingRotationTween.easing)
                          .rotation(targetRotation, false)
                        )).flatMap(_ => fireTween());

                  return trackTween(result, "rotate+fire");
                }
              );
            }
          )
        );
      });
    }

    /// <summary>
    /// Guards against calls made before the constructor body has set toString.
    /// </summary>
    public override String ToString() { 
      return toString == null ? "[base ctor " + base.ToString() + "]" : toString();
    }

    /// <summary>
    /// Calls compile only in DEBUG builds; names the binding by view type and current bounds at
    /// each move.
    /// </summary>
    [Conditional("DEBUG")] void setName(IWObject obj) {
      // Used in tests, so we know how to .find the object
      track(obj.positionChanges.subscribe(c => {
        binding.name = GetType().Name + ": " + obj.boundsAt(c.position);
      }));
    }

    /// <summary>
    /// Center of the bounds on the ground plane; e.g. start (2, 3) and size (2, 1) give (3, 0,
    /// 3.5).
    /// </summary>
    static Vector3 worldPosition(WBounds bounds) {
      var s = bounds.size;
      return new Vector3(bounds.start.x + s.x / 2f, 0f, bounds.start.y + s.y / 2f);
    }

    /// <summary>
    /// Follows owner changes, so the color changes when ownership does.
    /// </summary>
    IRxVal<Color> getOwnerColor(OwnedObjFetch fo) {
      return fo(binding).ua((ownedObjectData, world, game, ownedObj, ownedObjB, colorer, cameraT) => 
      {
        return ownedObj.ownedObj.owner.map(owner => WObjectView.colorFor(game, colorer, owner));
      });
    }
    
    public readonly IRxVal<Color> ownerColorVal;

    /// <summary>
    /// Picks only the owned binding, the fifth element, out of the fetch result.
    /// </summary>
    OwnedObjBinding getOwnedBinding(OwnedObjFetch fo) {
      return fo(binding).ua((_, world, game, ownedObj, ownedObjB, colorer, cameraT) => ownedObjB);
    }

    ///<summary>
    /// Hints to the view that it should rotate towards a particular position.
    /// Used for showing what an actor is going to attack.
    ///</summary>
    public void hintRotationTowards(Either<Vect2, OwnedObjViewPart> target)
    {
      // The rotation is set instantly with no tween; a cell target turns the movable model toward
      // the cell center, an object target turns the fighter model toward its hitbox center, and
      // each is skipped when the matching duration is zero.
      target.voidFold(
        position => {
          // aim at the middle of the cell we are attacking.
          Vector3 targetPoint = new Vector3(position.x + 0.5f, 0.0f, position.y + 0.5f);
          movableObjBinding.each(f => {
            f(binding).ua((movableObj, movableObjB) => {
              if (movableObjB.rotation.duration != 0) {
                movableObjB.model.transform.rotation =
                  Quaternion.LookRotation((targetPoint - movableObjB.transform.position).with3(y: 0f.some()));
              }
            });
          });
        },
        obj => {
          Vector3 targetPoint = obj.hitbox.center;
          fighterObjBinding.each(f => {
            f(binding).ua((fighterObj, fighterObjB) => {
              if (fighterObjB.firingRotationTween.duration != 0) {
                fighterObjB.model.transform.rotation = Quaternion.LookRotation(
                  (targetPoint - fighterObjB.transform.position).with3(y: 0f.some())
                );
            }
          });
          });
        }
      );
    }
  }
}
