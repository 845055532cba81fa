/*
 * Builds and runs the Unity scene for one game world. The constructor draws the grid mesh and its
 * click collider, adds outline overlays for the visibility, warp, movement and attack zones, adds
 * the selection markers, and creates one view per world object through a visitor over the object
 * types. It then subscribes to object additions and removals, drag, scroll and pinch input, and a
 * per-frame camera update. All camera movement goes through the shared cameraTarget: x and y are
 * world X and Z, and z is height. Input, focus tweens and the camera lock write cameraTarget, and
 * lerpCamera clamps it and moves the camera rig toward it. The objectViews dictionary links each
 * model object to its view. Neighbour refresh, camera shake and attack animations all look views
 * up there, so an object must pass through createView before it can be attacked or animated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Functional.Matching;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Tween;
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using game_general.Models.Game.World.Props;
using game_general.Models.Game.World.Units;
using game_general.Utils;
using static game_general.Utils.Algorithms.Pathfinding;
using game_general.Utils.MeshGenerators;
using game_general.Views.Components;
using game_general.Views.Game.World.Buildings;
using game_general.Views.Game.World.Props;
using game_general.Views.Game.World.Units;
using UnityEngine;
using Object = UnityEngine.Object;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace game_general.Views.Game.World {
    /// <summary>
    /// World-level view, built on a new GameObject named "world" with the world prefab binding. Its
    /// tracked subscriptions and child views are registered through track and addView.
    /// </summary>
    class WorldView : AnimatedView<WorldInstanceBinding> {
        /// <summary>
        /// Height of the ground plane. worldToView and lerpCamera place everything on this Y.
        /// </summary>
        public const float worldY = 0;

        /// <summary>
        /// Emits the floored cell coordinates of each click on the grid collider created by
        /// setupBounds.
        /// </summary>
        public readonly com.beltelor.TLPLib.Reactive.IObservable<Vect2> gridClicked;
        /// <summary>
        /// Emits when two grid clicks arrive within 0.25 seconds, carrying the cell of the later
        /// click.
        /// </summary>
        public readonly com.beltelor.TLPLib.Reactive.IObservable<Vect2> gridDoubleClicked;
        private readonly Models.LocalizedStrings strings;
        private readonly BindingsRegistry.Game prefabs;
        private readonly Transform objectsTransform;

        public readonly OwnerColorer colorer;

        /// <summary>
        /// Value pairs a view with the subscription returned by includeAnimations. An entry is
        /// removed only after the view's destroy future completes.
        /// </summary>
        private readonly Dictionary<IWObject, Tpl<IWObjectView, ISubscription>> objectViews =
            new Dictionary<IWObject, Tpl<IWObjectView, ISubscription>>();

        /// <summary>
        /// Rig transform that lerpCamera moves and rotates. realCameraT is the camera's own
        /// transform under it, which shakeCamera offsets locally.
        /// </summary>
        private readonly Transform cameraT;
        private readonly Transform realCameraT;

        /** Camera x and y are world XZ, but z is still height. */
        public Vector3 cameraTarget;
        /// <summary>
        /// Grows as a union of every visible area and every object's bounds, and never shrinks. It
        /// stays none until the first bounds arrive, and lerpCamera clamps cameraTarget to it.
        /// </summary>
        public Option<WBounds> visibleBounds = F.none<WBounds>();

        public WorldView(GameST game, WorldM world, Models.LocalizedStrings strings, BindingsRegistry.Game prefabs) :
            base(new GameObject("world").transform, prefabs.world) {
            this.strings = strings;
            this.prefabs = prefabs;
            colorer = new OwnerColorer(
                prefabs.wObjectColors.friendlyColors, prefabs.wObjectColors.hostileColors,
                prefabs.wObjectColors.npcColor
            );
            // colorFor is called for the local player, then each other team, then each other
            // player, and the results are discarded. This runs before any object view is created.
            WObjectView.colorFor(game, colorer, game.self.id);
            foreach (var teamID in game.otherTeams.Keys) WObjectView.colorFor(game, colorer, teamID);
            foreach (var playerID in game.otherPlayers.Keys) WObjectView.colorFor(game, colorer, playerID);

            cameraT = binding.camera.transform;
            realCameraT = binding.camera.camera.transform;

            var objectsGo = new GameObject("objects");
            objectsTransform = objectsGo.transform;
            objectsTransform.parent = transform;

            // gridClicked must be assigned before the next line, because gridDoubleClicked is
            // derived from it.
            gridClicked = setupBounds(world.bounds, binding.bounds);
            gridDoubleClicked = gridClicked.withinTimeframe(2, 0.25f).map(a => a.Last.Value._1);
            // The overlays are added before the object views are created.
            visibilityOutline(world);
            warpZoneOutline(world);
            moveZoneOutline(world);
            attackZoneOutline(world);
            selections(world, game, colorer);

            foreach (var obj in world.objects) createView(world, game, obj);

            // The default start is world origin at height 10. Each friendly warp gate then moves x
            // and y to its centre, so when there are several the last one in iteration order wins,
            // keeping the zoom.
            cameraTarget = new Vector3(0, 0, 10);
            foreach (var obj in world.objects) {
                F.opt(obj as WarpGate).each(wg => {
                    if (game.isFriendly(wg.ownedObj.owner.value)) {
                        var position = wg.bounds.value.center;
                        cameraTarget = new Vector3(position.x, position.y, cameraTarget.z);
                    }
                });
            }
            // Objects added or removed after construction get their views created or destroyed
            // here.
            track(world.objectsObs.keyAdded.subscribe(kv => createView(world, game, kv.Value)));
            track(world.objectsObs.keyRemoved.subscribe(kv => destroyView(world, kv.Value)));
            // The drag is scaled by cameraDragSpeed / Screen.height * height, so the pan per pixel
            // grows with zoom. Example: a 100 px drag, speed 1, a 1000 px screen and z 10 move the
            // target 1 unit. Drag is ignored while an object is focused.
            track(gameObject.mouseDrag().subscribe(v2 => {
                if (world.focusedObject.value.isEmpty) // Do not drag in follow mode
                    cameraTarget += new Vector3(v2.x, v2.y, 0) * binding.cameraDragSpeed / Screen.height * cameraTarget.z;
            }));
            // Scrolling changes only the height. lerpCamera clamps it to the zoom range on the
            // next frame.
            track(gameObject.scrollWheel().subscribe(v2 => { cameraTarget += new Vector3(0, 0, v2.y) * binding.scrollZoomSpeed; }));
            // The pinch adds the ratio of the second tuple value to the first, times
            // pinchZoomSpeed and the current height, so pinch steps are larger when zoomed out.
            track(gameObject.pinch().subscribe(t => {
                cameraTarget += new Vector3(0, 0, t._2 / t._1) * binding.pinchZoomSpeed * cameraTarget.z;
            }));
            // Each frame the camera moves a fraction deltaTime * dragSmoothness of the way to the
            // target. Unity's Lerp and Slerp clamp that fraction to 1, so a long frame only snaps
            // the camera.
            track(Observable.everyFrame.subscribe(_ => { lerpCamera(Time.deltaTime * binding.dragSmoothness); }));
            // When visibleBounds is none it becomes b; otherwise it becomes the bounding box of
            // the current value and b.
            Act<WBounds> increaseBounds = b => visibleBounds = visibleBounds.fold(
                () => b.some(), current => current.boundingBox(b).some()
            );
            // Each visibility update widens the bounds by the box of all visible cells, if any
            // cell is visible.
            track(world.visibility.subscribe(data => {
                data.grid.boundsContaining(true).each(increaseBounds);
            }));
            track(world.objects.byIdObs.keyAdded.subscribe(kv => increaseBounds(kv.Value.bounds.value)));
            foreach (var obj in world.objects) {
                increaseBounds(obj.bounds.value);
            }
            track(cameraLock(world.focusedObject));
            track(attackAnimation(world.attack));
            // While any animation runs and at least one touch is down, the time scale moves toward
            // timeScaleMax; otherwise it moves back toward 1. Dividing deltaTime by the current
            // timeScale recovers the unscaled frame time, so the rate of change does not depend on
            // the current scale. On unsubscribe the scale is reset to 1.
            track(Observable.touches.subscribe(touches => {
                var prevScale = Time.deltaTime / Time.timeScale;
                var targetScale = animationsRunning.value > 0 && touches.Count != 0 ? binding.timeScaleMax : 1;
                Time.timeScale = Mathf.MoveTowards(Time.timeScale, targetScale, binding.timeScaleChangeSpeed * prevScale);
            }).andThen(() => Time.timeScale = 1));

            // A random background is picked from the binding's list on each construction.
            addView(new BackgroundView(binding.transform, binding.backgrounds.random().get, binding.starParticles));
            // Plays the selection sound whenever a selection becomes defined; clearing the
            // selection plays nothing.
            world.selectedWObject.subscribe(opt => {
                if (opt.isDefined) AudioPlayer.play(binding.selectObjectAudio);
            });
        }

        /// <summary>
        /// Returns the view that createView registered for obj.
        /// </summary>
        public IWObjectView viewFor(IWObject obj) { return objectViews.a(obj)._1; }

        /// <summary>
        /// Retargets x and y to the world X and Z of worldPos and keeps the current zoom; the
        /// per-frame lerp then moves the camera there.
        /// </summary>
        void centerCamera(Vector3 worldPos) {
            cameraTarget = cameraCentered(worldPos);
        }

        /// <summary>
        /// A fraction of 1 places the rig exactly at the target in one step. The camera lock and
        /// focus tweens use this to avoid smoothing lag.
        /// </summary>
        void positionCameraInstantly() { lerpCamera(1); }


        /// <summary>
        /// The clamp writes back into cameraTarget, so dragging past an edge does not build up
        /// hidden offset. The upper limit is end + 1 because end is the last cell and its far edge
        /// lies one unit further.
        /// </summary>
        void lerpCamera(float t) {
            if (visibleBounds.isSome) {
                var bounds = visibleBounds.get;
                if (cameraTarget.x < bounds.start.x) cameraTarget.x = bounds.start.x;
                if (cameraTarget.y < bounds.start.y) cameraTarget.y = bounds.start.y;
                if (cameraTarget.x > bounds.end.x + 1) cameraTarget.x = bounds.end.x + 1;
                if (cameraTarget.y > bounds.end.y + 1) cameraTarget.y = bounds.end.y + 1;
            }
            var target = new Vector3(cameraTarget.x, worldY, cameraTarget.y);
            // Height is clamped to [zoomLow, zoomHigh]. The ratio then drives the curves: for
            // example z 10 with zoomHigh 20 gives 0.5 for the angle, FOV and grid-colour curves.
            cameraTarget.z = Mathf.Clamp(cameraTarget.z, binding.zoomLow, binding.zoomHigh);
            var zoomRatio = cameraTarget.z / binding.zoomHigh;
            var angle = binding.zoomAngle.Evaluate(zoomRatio);
            var fov = binding.zoomFOV.Evaluate(zoomRatio);
            var gridAlpha = binding.zoomGridColor.Evaluate(zoomRatio);
            // FOV eases by t like the position, but the grid colour below is set directly each
            // frame.
            binding.camera.camera.fieldOfView = Mathf.Lerp(binding.camera.camera.fieldOfView, fov, t);
            var angleRad = angle * Mathf.Deg2Rad;
            // The rig sits at distance z from the ground point. For angle 30 and z 10 it moves up
            // 8.66 and back 5, and pitch 90 - angle = 60 degrees points it back at the target.
            // Angle 0 looks straight down.
            target.y += Mathf.Cos(angleRad) * cameraTarget.z;
            target.z -= Mathf.Sin(angleRad) * cameraTarget.z;
            cameraT.position = Vector3.Lerp(cameraT.position, target, t);
            cameraT.rotation = Quaternion.Slerp(cameraT.rotation, Quaternion.Euler(90 - angle, 0, 0), t);
            binding.bounds.renderer.material.color = Color.Lerp(
                binding.zoomGridColorLow, binding.zoomGridColorHigh, gridAlpha
            );
        }

        /// <summary>
        /// Maps a 3D world position into cameraTarget space: world X to x, world Z to y, with the
        /// current height kept.
        /// </summary>
        Vector3 cameraCentered(Vector3 worldPos) { return new Vector3(worldPos.x, worldPos.z, cameraTarget.z); }

        /// <summary>
        /// All nine offsets of a 3x3 block, including (0,0). updateNeighbours visits all of them,
        /// and neighboursChanged receives one list per offset in this order.
        /// </summary>
        static readonly Vect2[] dirs = {
            new Vect2(1, 1), new Vect2(0, 1), new Vect2(-1, 1),
            new Vect2(1, 0), new Vect2(0, 0), new Vect2(-1, 0),
            new Vect2(1, -1), new Vect2(0, -1), new Vect2(-1, -1),
        };

        /// <summary>
        /// Turns the keys of the movement nodes into an outline grid around origin. The NonEmptyROC
        /// built here relies on hasMovement meaning there is at least one node; otherwise the
        /// result is none.
        /// </summary>
        static Option<Grid> positionsToMovementData(Data data, Vect2 origin) {
            return data.hasMovement
                ? positionsToOutlineData(
                      NonEmptyROC.fromList(data.movementNodes.Select(a => a.Key).ToList()).get, origin
                  ).some()
                : F.none<Grid>();
        }

        /// <summary>
        /// The grid bounds span the origin and every position, so the origin cell is always inside
        /// the grid.
        /// </summary>
        static Grid positionsToOutlineData(NonEmptyROC<Vect2> positions, Vect2 origin) {
            var bounds = WBounds.from(origin, positions);
            var grid = new Grid(bounds);
            foreach (var p in positions) grid[p] = true;
            // Count (0,0) as a moveable
            grid[origin] = true;
            // Returns a grid built from the same bounds and the filled cell array.
            return new Grid(bounds, grid.array);
        }

        /// <summary>
        /// The visibility outline follows world.visibility directly, with no extra filtering.
        /// </summary>
        void visibilityOutline(WorldM world) {
            var binding = this.binding.visiblityOutline;
            addView(OutlineView.a(world.visibility, binding));
        }

        void warpZoneOutline(WorldM world) {
            addView(OutlineView.a(world.warpZone, binding.warpZoneOutline));
        }

        /// <summary>
        /// Two attack outlines are kept. The active one appears only for a selected owned fighter
        /// that is not movable and has non-empty pathfinding data; any other selection maps to the
        /// cached empty Data.
        /// </summary>
        void attackZoneOutline(WorldM world) {
            var pathData = world.selectedWObject.flatMap(selOpt => {
                var selection = selOpt.filter(sel => sel.obj is IOwnedFighter && !(sel.obj is IMovableObj));
                return selection.map(sel => sel.pathfindingData).getOrElse(RxVal.cached(Data.empty));
            });
            // The active outline object is hidden whenever the data is empty, and the grid is only
            // pushed when there is data.
            track(pathData.subscribe(data => binding.attackOutline.gameObject.SetActive(!data.data.isEmpty)));
            addView(OutlineView.a(
                pathData.collect(data => data.data.isEmpty ? F.none<Grid>() : FighterObjPart.attackGrid(data).some()),
                binding.attackOutline
            ));

            // The inactive outline is the fighter's default attack grid. It is centred on the
            // attack target from the target's data when there is one, and otherwise on the start
            // of the fighter's own bounds.
            var atkBounds = world.selectedWObject.flatMap(selOpt => selOpt.map(sel => sel.target.flatMap(tar =>
                sel.obj.bounds.map(bounds =>
                    F.opt(sel.obj as IOwnedFighter).map(obj => {
                        var atkOrigin = bounds.start;
                        var defPos = tar.flatMap(target => target.data.thisValue.map(a => a.target)).getOrElse(atkOrigin);
                        return obj.fighterObj.defaultAttackGrid(defPos);
                    })
                )
            )).getOrElse(RxVal.cached(F.none<Grid>())))
                .zip(pathData).map(t => t.ua((inact, act) => act.data.isEmpty ? inact : F.none<Grid>()));
            track(atkBounds.subscribe(
                gridOpt => binding.inactiveAttackOutline.gameObject.SetActive(gridOpt.isSome)
            ));
            addView(OutlineView.a(
                atkBounds.collect(a => a),
                binding.inactiveAttackOutline
            ));
        }

        /// <summary>
        /// Origin for the move grid is the start of the selected object's bounds, paired with its
        /// pathfinding data. The outline is hidden while there is no selection, no data or no
        /// movement.
        /// </summary>
        void moveZoneOutline(WorldM world) {
            var binding = this.binding.moveOutline;
            var moveData = RxVal.optFlatMap(world.selectedWObject, s => s.pathfindingData.map(
                data => F.t(data, s.obj.bounds.value.start)
            ));
            var grid = moveData.map(opt => opt.flatMap(t => positionsToMovementData(t._1, t._2)));
            track(grid.subscribe(opt => { binding.gameObject.SetActive(opt.isDefined); }));
            addView(OutlineView.a(
                grid.collect(a => a),
                binding
            ));
            // The walk line follows the path of the selected object's current target, and is
            // hidden when there is no target or no path.
            var selectedPath = RxVal.optFlatMap(world.selectedWObject, sel => sel.target).map(
                opt => opt.flatMap(target => target.path)
            );
            track(selectedPath.subscribe(opt => this.binding.walkLine.gameObject.SetActive(opt.isDefined)));
            addView(new WalkLineView(selectedPath.collect(a => a), this.binding.walkLine));
        }

        /// <summary>
        /// Builds every selection marker from world.selected and world.selectedWObject. Each marker
        /// is a child view that shows or hides itself from an optional value.
        /// </summary>
        void selections(WorldM world, GameST game, OwnerColorer colorer) {
            var uSelBinding = this.binding;
            var selectedTarget = RxVal.optFlatMap(world.selectedWObject, sel => sel.target);
            // The move-target cell is the last node of the target's path, obtained through swap on
            // attackTarget and then flattened.
            var moveTarget = selectedTarget.map(
                opt => opt.flatMap(t => {
                    var swapped = t.attackTarget.swap(
                        () => t.path.map(p => p.nodes.Last()),
                        null
                    );
                    return swapped.flatMap(a => a);
                })
            );
            addView(new SelectedCellView(moveTarget, uSelBinding.moveTargetCell));

            // Holds the most recent attack-target cell. It is not reset when the target goes away;
            // the marker's visibility comes from the separate isSome flag below.
            var markerPosition = RxRef.a(new Vect2());
            selectedTarget.subscribe(opt => opt.each(st => {
                var cellOpt = st.attackTargetCell;
                cellOpt.each(cell => { markerPosition.value = cell; });
            }));
            addView(new AttackableMarkerView(
                binding.transform, binding.attackableMarker, markerPosition, new Vect2(1, 1),
                selectedTarget.map(opt => opt.map(t => t.attackTargetCell.isSome).getOrElse(false)), RxVal.a(true)
            ));

            // A selected position inside the warp zone, or any position selected for warping, gets
            // the build-action marker.
            var buildActionCell = world.selected.map(
                opt => opt.flatMap(
                    s => s.match().returning<Option<Vect2>>()
                        .when<SelectedPosition>(
                            sel => world.warpZone.value.grid[sel.position]
                                ? F.some(sel.position)
                                : F.none<Vect2>()
                        )
                        .when<SelectedPositionForWarp>(sel => F.some(sel.position))
                        .getOrElse(F.none<Vect2>())
                )
            );
            addView(new SelectedCellView(buildActionCell, uSelBinding.buildActionCell));

            // A plain selected position outside the warp zone gets this marker instead. Together
            // the two markers cover each SelectedPosition exactly once.
            var outsideCell = world.selected.map(
                opt => opt.flatMap(
                    s => s.match().returning<Option<Vect2>>()
                        .when<SelectedPosition>(
                            sel => !world.warpZone.value.grid[sel.position]
                                ? F.some(sel.position)
                                : F.none<Vect2>()
                        )
                        .getOrElse(F.none<Vect2>())
                )
            );
            addView(new SelectedCellView(outsideCell, uSelBinding.outsideCell));

            // For an owned movable object, marks the object's own cell while it has a target; for
            // other objects nothing is shown.
            var moveActionCell = RxVal.optFlatMap(world.selectedWObject, sel =>
                (sel.obj is IOwnedMovable).opt(() =>
                    sel.target.map(targetOpt =>
                        targetOpt.map(_ => sel.obj.position)
                    )
                ));
            addView(new SelectedCellView(moveActionCell, uSelBinding.moveActionCell));

            // Objects without an owner get a white rectangle. Owned objects use their owner's
            // colour and update when the owner or bounds change.
            var selectedRectangle = RxVal.optFlatMap(world.selectedWObject, sel =>
                F.opt(sel.obj as IOwnedObj).fold(
                    () => sel.obj.bounds.map(bounds => new SelectedRectangleView.Data(
                                                 bounds, F.some(Color.white)
                                             ).some()),
                    o => o.ownedObj.owner.zip(o.bounds).map(t => new SelectedRectangleView.Data(
                                                                t._2, WObjectView.colorFor(game, colorer, t._1).some()
                                                            ).some())
                ).some()
            );
            addView(new SelectedRectangleView(selectedRectangle, uSelBinding.selectedRectangle));

            // Outlines the attack target's bounds with no colour override, and is empty when the
            // target has no attack data.
            var attackTargetRectangle = selectedTarget.flatMap(opt => {
                var v = opt.flatMap(target => target.attackData.map(a => a.targetBoundsVal.map(
                    b => new SelectedRectangleView.Data(b, F.none<Color>())
                )));
                return RxVal.extract(v);
            });
            addView(new SelectedRectangleView(attackTargetRectangle, uSelBinding.attackTargetRectangle));

            // When the target also has a path, the line starts from the path's end cell as
            // one-cell bounds instead of the fighter's current bounds. For example, a unit at
            // (2,2) moving to (5,5) to attack draws the line from (5,5).
            var attackLineData = RxVal.optFlatMap(selectedTarget, target => {
                var opt = target.attackData.map(attackData => {
                    return attackData.fighter.bounds.zip(attackData.targetBoundsVal).map(
                        t => t.ua((atkBounds, defBounds) => {
                            var attackerBounds = target.path.map(p => new WBounds(p.target, p.target));
                            return new AttackLineView.Data(
                                attackerBounds.getOrElse(atkBounds), defBounds, AttackLineView.Modifier.Strong
                            );
                        })
                    );
                });
                return RxVal.extract(opt);
            });
            addView(new AttackLineView(attackLineData, uSelBinding.attackLine, this.binding.ownedObjectData));
        }

        /// <summary>
        /// The visitor picks the view type for the concrete object type. The animation subscription
        /// is stored with the view so destroyView can end it.
        /// </summary>
        void createView(WorldM world, GameST game, IWObject wObject) {
            var view = wObject.accept(new IWObjectViewVisitor(this, world, game));
            var animSub = includeAnimations(view);

            // Owned objects shake the camera when their explosion future succeeds.
            view.asOwnedObj.each(o => o.explosion.onSuccess(_ => shakeCamera(o)));

            // Dictionary.Add throws if this object already has a view. Neighbours are refreshed
            // after the entry exists, so the new view can be found among them.
            objectViews.Add(wObject, F.t(view, animSub));
            updateNeighbours(world, wObject);
        }

        /// <summary>
        /// The entry stays in objectViews until the destroy future completes, so attack animations
        /// and viewFor still find the view while it plays out.
        /// </summary>
        void destroyView(WorldM world, IWObject wObject) {
            var tpl = objectViews.a(wObject);
            tpl._1.destroy().onComplete(_ => {
                tpl._2.unsubscribe();
                objectViews.Remove(wObject);
            });
            // Neighbours are refreshed right away, not after the destroy completes.
            updateNeighbours(world, wObject);
        }

        /// <summary>
        /// Only props trigger a refresh. For each of the nine cells around and including the prop's
        /// own, the first view there implementing IObjectRequiresNeighbours receives the objects in
        /// the nine cells around that cell.
        /// </summary>
        void updateNeighbours(WorldM world, IWObject wObject) {
            if (!isProp(wObject)) return;
            var pos = wObject.position;
            foreach (var direction in dirs) {
                var newPos = pos + direction;
                // Objects without a view map to null, and OfType drops nulls as well as views of
                // other types.
                var view = world.objects.get(newPos).flatMap(
                    l => F.opt(l.Select(o => objectViews.get(o).map(t => t._1).getOrElse(default(IWObjectView))).OfType<IObjectRequiresNeighbours>().FirstOrDefault())
                );
                view.each(
                    a => a.neighboursChanged(
                              dirs.Select(d => world.objects.get(d + newPos).getOrElse(Enumerable.Empty<IWObject>())).ToList()
                          )
                );
            }
        }

        /// <summary>
        /// Exactly these four types count as props, both for neighbour updates and elsewhere.
        /// </summary>
        public static bool isProp(IWObject obj) {
            return obj is Brush || obj is Asteroid || obj is Crystal || obj is Rock;
        }

        /// <summary>
        /// A 0.3 second positional shake of amplitude 0.1 on the real camera. Its local position is
        /// then reset to zero so the rig alone sets the camera's place.
        /// </summary>
        void shakeCamera(OwnedObjViewPart vp) {
            Go.to(
                    realCameraT, 0.3f, new GoTweenConfig()
                              .shake(Vector3.one * 0.1f, GoShakeType.Position, 1, true)
                )
                .setOnCompleteHandler(_ => realCameraT.transform.localPosition = new Vector3());
        }

        /// <summary>
        /// Draws size.x + 1 lines one way and size.y + 1 the other, so size 3x2 gives 4 lines of
        /// length 2 and 3 lines of length 3. The lines are laid out from local (0,0), and the
        /// transform is moved to bounds.start.
        /// </summary>
        com.beltelor.TLPLib.Reactive.IObservable<Vect2> setupBounds(WBounds bounds, World.BoundsBinding binding) {
            // The grid lines are 0.04 wide.
            const float lineWidth = 0.04f;
            var lineGen = new LineGenerator();
            var size = bounds.size;
            for (var x = 0; x < size.x + 1; x++) {
                var linePoints = new[] {
                    new Vector3(x, 0), new Vector3(x, size.y),
                };
                lineGen.addLine(linePoints, lineWidth, false);
            }
            for (var y = 0; y < size.y + 1; y++) {
                var linePoints = new[] {
                    new Vector3(0, y), new Vector3(size.x, y),
                };
                lineGen.addLine(linePoints, lineWidth, false);
            }
            binding.mesh.mesh = lineGen.createMesh();
            binding.name = bounds.ToString();
            binding.transform.localPosition = new Vector3(
                bounds.start.x, binding.transform.localPosition.y, bounds.start.y
            );
            // Only the collider's first two axes are resized; the third keeps its value. The
            // centre is set to half the resulting size.
            binding.collider.size = binding.collider.size.with3(
                F.some<float>(size.x), F.some<float>(size.y), F.none<float>()
            );
            binding.collider.center = binding.collider.size * 0.5f;
            // Clicks are floored to integer cells from the hit's x and z, for example (2.7, 0,
            // 1.2) becomes (2, 1).
            return binding.gameObject.clickCoords(this.binding.camera.camera)
                          .map(v3 => new Vect2(Mathf.FloorToInt(v3.x), Mathf.FloorToInt(v3.z)));
        }

        /// <summary>
        /// Handles focus requests with a camera tween. If the focused bounds are already inside
        /// currentlyVisibleBounds, the target stays as it is. The returned subscription joins the
        /// tween handling and the per-frame follow of any locked transform.
        /// </summary>
        ISubscription cameraLock(IRxVal<Option<Focus>> focusedObject) {
            // None = we are free, some = camera is locked to this obj
            var cameraLock = RxRef.a(F.none<Transform>());
            var focusTweenSub = withTween(
                focusedObject,
                focus => {
                    var evt = focus.target;
                    var bounds = evt.bounds;
                    var currentlyVisible = currentlyVisibleBounds();
                    var target = cameraTarget;
                    if (!currentlyVisible.contains(bounds)) {
                        var center = bounds.center;
                        target = cameraCentered(worldToView(center));
                        if (focus.changeZoomLevel) {
                            // Zoom becomes the distance between the bounds' corners times
                            // attackZoomRatio. Single-object focus is raised to at least
                            // focusDefaultZoomLevel; two-object focus may zoom closer.
                            target.z = bounds.start.lineDistance(bounds.end) * binding.attackZoomRatio;
                            if (!(focus.target is TwoObjectFocusTarget)) {
                                target.z = Mathf.Max(binding.focusDefaultZoomLevel, target.z);
                            }
                        }
                    }
                    // An unchanged target yields the no-op tween instead of a zero-length one.
                    return cameraTarget == target ? this.locally(() => TweenFuture.noTween) : this.locally(() => {
                        var currentTarget = cameraTarget;
                        var delta = (Vector2) target - (Vector2) currentTarget;
                        var distance = delta.magnitude;
                        var zDist = Math.Abs(currentTarget.z - target.z);
                        // Duration scales with whichever is larger, planar distance or height
                        // change, per 10 units. Example: duration 0.5, distance 20, height change
                        // 5 gives 0.5 * 2 = 1 second.
                        var hTime = binding.cameraFocus.duration * Math.Max(distance / 10, zDist / 10);
                        var arcPoint = F.none<Vector3>();
                        var maxZ = Math.Max(currentTarget.z, target.z);
                        // Moves longer than 5 units with both heights under 13.5 arc upward
                        // through the midpoint. midZ = lowestZ + min(15 - lowestZ, distance / 2),
                        // so it never exceeds 15. Heights 8 and 10 over distance 10 give 13; over
                        // distance 20 they give 15.
                        if (distance > 5 && maxZ < 13.5f) {
                            var center = delta / 2 + (Vector2) currentTarget;
                            var lowestZ = Math.Min(currentTarget.z, target.z);
                            var midZ = Mathf.Min(15 - lowestZ, distance / 2) + lowestZ;
                            arcPoint = new Vector3(center.x, center.y, midZ).some();
                        }
                        // Start and end are each listed twice, so the spline has control points
                        // past both ends and still begins at the current target and ends at the
                        // new one.
                        var spline = new List<Vector3>
                        {
                            currentTarget, currentTarget
                        };
                        arcPoint.each(spline.Add);
                        spline.Add(target);
                        spline.Add(target);
                        var path = new GoSpline(spline);
                        path.buildPath();
                        // The tween drives a 0..1 parameter along the path into cameraTarget.
                        // onUpdate snaps the rig each step so the smoothed per-frame lerp does not
                        // trail behind the tween.
                        return runTween(
                            _ => Go.to(
                                gameObject, hTime,
                                _.setEaseType(binding.cameraFocus.easing)
                                 .floatCallbackProp(f => cameraTarget = path.getPointOnPath(f), 0, 1, false)
                                 .onUpdate(onCameraTweenUpdate)
                            ), "camera positioning"
                        );
                    });
                }, () => {
                    // Runs from withTween's second callback and releases any camera lock.
                    cameraLock.value = F.none<Transform>();
                }
            );
            // While the lock holds a transform, its position is read every frame and only changes
            // are passed on. Each change recentres the camera and snaps it with no smoothing.
            var subscription = cameraLock.flatMap(
                    tOpt => tOpt.fold(
                               () => Observable<Vector3>.empty, t =>
                                   Observable.everyFrame.map(_ => t.position)
                                             .changedValues()
                           )
                ).subscribe(
                    v3 => {
                        centerCamera(v3);
                        positionCameraInstantly();
                    }
                );
            return focusTweenSub.join(subscription);
        }

        /// <summary>
        /// Estimates the cells on screen from the current height. halfSize = z / attackZoomRatio /
        /// 2. The box reaches 2.2 halfSizes each way on x, 1.1 below and 1.3 above on y, floored
        /// and ceiled outward. Example: z 10 with ratio 1 gives x ± 11 and y from -5.5 to +6.5.
        /// </summary>
        WBounds currentlyVisibleBounds() {
            var halfSize = cameraTarget.z / binding.attackZoomRatio / 2;
            var bounds = new WBounds(
                new Vect2(
                    Mathf.FloorToInt(cameraTarget.x - halfSize * 2.2f),
                    Mathf.FloorToInt(cameraTarget.y - halfSize * 1.1f)
                ),
                new Vect2(
                    Mathf.CeilToInt(cameraTarget.x + halfSize * 2.2f),
                    Mathf.CeilToInt(cameraTarget.y + halfSize * 1.3f)
                )
            );
            return bounds;
        }

        /// <summary>
        /// Maps a 2D world position onto the ground plane: x to X, y to Z, at worldY.
        /// </summary>
        public static Vector3 worldToView(Vector2 worldPosition) { return new Vector3(worldPosition.x, worldY, worldPosition.y); }

        /// <summary>
        /// Called on each camera tween update to snap the rig to the tweened target.
        /// </summary>
        void onCameraTweenUpdate(AbstractGoTween a) => positionCameraInstantly();

        /// <summary>
        /// Both the attacker and an object defender must already have entries in objectViews. A
        /// wrong view type logs an error and skips that animation.
        /// </summary>
        ISubscription attackAnimation(com.beltelor.TLPLib.Reactive.IObservable<OngoingAttack> attackObs) {
            return attackObs.subscribe(atk => {
                var atkV = objectViews.a(atk.attacker)._1;
                atkV.asFighter.voidFold(
                    () => Log.error(atk.attacker + " view is not a fighter view: " + atkV),
                    fv => {
                        // An object defender is hit at its hitbox centre, with random impact
                        // points inside the hitbox and its max HP passed on.
                        atk.defender.voidFold(
                            t => t.ua((obj, attackData) => {
                                var defV = objectViews.a(obj)._1;
                                defV.asOwnedObj.voidFold(
                                    () => Log.error(atk.defender + " view is not an owned object view: " + defV),
                                    ov => fv.attack(
                                        ov.hitbox.center, () => ov.hitbox.randomWorldPoint,
                                        obj.ownedObjStats.ownedObj.maxHp, attackData
                                    )
                                );
                            }),
                            pos => {
                                // A cell target is aimed at the cell centre, pos + 0.5 on both
                                // axes, with random points within 0.5 of it, 0 HP and a zero,
                                // false AttackData.
                                var center = worldToView((Vector2) pos + new Vector2(0.5f, 0.5f));
                                fv.attack(center, () => center + UnityEngine.Random.insideUnitSphere * 0.5f, 0, new AttackData(0, false));
                            }
                        );
                    }
                );
            });
        }

        /// <summary>
        /// Maps each concrete world object type to its view. Owned types share owned-object data,
        /// the game, the colorer and the camera rig; every view is parented under the objects
        /// transform with its own prefab.
        /// </summary>
        class IWObjectViewVisitor : IWObjectVisitor<IWObjectView> {
            readonly WorldView view;
            readonly WorldM world;
            readonly GameST game;

            public IWObjectViewVisitor(WorldView view, WorldM world, GameST game) {
                this.view = view;
                this.world = world;
                this.game = game;
            }

            /// <summary>
            /// The extractor view is the only one here that is also given the selected-object value
            /// directly.
            /// </summary>
            public IWObjectView visit(Extractor extractor) {
                return new ExtractorView(
                    view.strings, view.binding.ownedObjectData, world, game, world.selectedWObject, extractor,
                    view.colorer, view.cameraT,
                    view.objectsTransform, view.prefabs.buildings.extractor
                );
            }

            public IWObjectView visit(LaserTower laserTower) {
                return new LaserTowerView(
                    view.strings, view.binding.ownedObjectData, world, game, laserTower, view.colorer,
                    view.cameraT,
                    view.objectsTransform, view.prefabs.buildings.laserTower
                );
            }

            public IWObjectView visit(Spawner spawner) {
                return new SpawnerView(
                    view.strings, view.binding.ownedObjectData, world, game, spawner, view.colorer, view.cameraT,
                    view.objectsTransform, view.prefabs.buildings.spawner
                );
            }

            public IWObjectView visit(VPTower vpTower) {
                return new VPTowerView(
                    view.strings, view.binding.ownedObjectData, world, game, vpTower, view.colorer, view.cameraT,
                    view.objectsTransform, view.prefabs.buildings.vpTower
                );
            }

            public IWObjectView visit(WarpGate warpGate) {
                return new WarpGateView(
                    view.strings, view.binding.ownedObjectData, world, game, warpGate, view.colorer, view.cameraT,
                    view.objectsTransform, view.prefabs.buildings.warpGate
                );
            }

            public IWObjectView visit(WarpLinker warpLinker) {
                return new WarpLinkerView(
                    view.strings, view.binding.ownedObjectData, world, game, warpLinker, view.colorer, view.cameraT,
                    view.objectsTransform, view.prefabs.buildings.warpLinker
                );
            }

            /// <summary>
            /// Among the props, only the asteroid view gets the camera rig. Props receive no
            /// owned-object data, game or colorer.
            /// </summary>
            public IWObjectView visit(Asteroid asteroid) {
                return new AsteroidView(
                    view.strings, world, asteroid, view.objectsTransform, view.prefabs.props.asteroid,
                    view.cameraT
                );
            }

            public IWObjectView visit(Corvette corvette) {
                return new CorvetteView(
                    view.strings, view.binding.ownedObjectData, world, game, corvette, view.colorer,
                    view.cameraT,
                    view.objectsTransform, view.prefabs.units.corvette
                );
            }

            public IWObjectView visit(Fortress fortress) {
                return new FortressView(
                    view.strings, view.binding.ownedObjectData, world, game, fortress, view.colorer,
                    view.cameraT,
                    view.objectsTransform, view.prefabs.units.fortress
                );
            }

            public IWObjectView visit(Gunship gunship) {
                return new GunshipView(
                    view.strings, view.binding.ownedObjectData, world, game, gunship, view.colorer,
                    view.cameraT,
                    view.objectsTransform, view.prefabs.units.gunship
                );
            }

            public IWObjectView visit(RayShip rayShip) {
                return new RayShipView(
                    view.strings, view.binding.ownedObjectData, world, game, rayShip, view.colorer,
                    view.cameraT,
                    view.objectsTransform, view.prefabs.units.rayShip
                );
            }

            public IWObjectView visit(RocketFrigate rocketFrigate) {
                return new RocketFrigateView(
                    view.strings, view.binding.ownedObjectData, world, game, rocketFrigate, view.colorer,
                    view.cameraT,
                    view.objectsTransform, view.prefabs.units.rocketFrigate
                );
            }

            /// <summary>
            /// The deployed frigate is a separate model type, with a view and prefab apart from the
            /// mobile frigate.
            /// </summary>
            public IWObjectView visit(RocketFrigateDeployed rocketFrigate) {
                return new RocketFrigateDeployedView(
                    view.strings, view.binding.ownedObjectData, world, game, rocketFrigate, view.colorer,
                    view.cameraT,
                    view.objectsTransform, view.prefabs.units.rocketFrigateDeployed
                );
            }

            public IWObjectView visit(Scout scout) {
                return new ScoutView(
                    view.strings, view.binding.ownedObjectData, world, game, scout, view.colorer,
                    view.cameraT,
                    view.objectsTransform, view.prefabs.units.scout
                );
            }

            public IWObjectView visit(Wasp wasp) {
                return new WaspView(
                    view.strings, view.binding.ownedObjectData, world, game, wasp, view.colorer, view.cameraT,
                    view.objectsTransform, view.prefabs.units.wasp
                );
            }

            /// <summary>
            /// Rock, crystal and brush views take just strings, world, model, parent and prefab.
            /// </summary>
            public IWObjectView visit(Rock rock) {
                return new RockView(view.strings, world, rock, view.objectsTransform, view.prefabs.props.rock);
            }

            public IWObjectView visit(Crystal crystal) {
                return new CrystalView(
                    view.strings, world, crystal, view.objectsTransform, view.prefabs.props.crystal
                );
            }

            public IWObjectView visit(Brush brush) {
                return new BrushView(view.strings, world, brush, view.objectsTransform, view.prefabs.props.brush);
            }

            public IWObjectView visit(PopulationTower populationTower) {
                return new PopulationTowerView(
                    view.strings, view.binding.ownedObjectData, world, game, populationTower, view.colorer,
                    view.cameraT,
                    view.objectsTransform, view.prefabs.buildings.populationTower
                );
            }

            public IWObjectView visit(ActionTower actionTower) {
                return new ActionTowerView(
                    view.strings, view.binding.ownedObjectData, world, game, actionTower, view.colorer,
                    view.cameraT,
                    view.objectsTransform, view.prefabs.buildings.actionTower
                );
            }

            /// <summary>
            /// The warp prism is built from the units prefabs, like the other ships.
            /// </summary>
            public IWObjectView visit(WarpPrism warpPrism) {
                return new WarpPrismView(
                    view.strings, view.binding.ownedObjectData, world, game, warpPrism, view.colorer, view.cameraT,
                    view.objectsTransform, view.prefabs.units.warpPrism
                );
            }
        }
    }
}
