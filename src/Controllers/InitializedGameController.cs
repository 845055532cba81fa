/*
 * Runs the client side of a started game. The constructor builds the game and world models from
 * the server's init message, creates the world and HUD views, and subscribes to their click
 * streams. Server messages become game events on a timed event stack, which calls
 * handleMsg(GameEvent) for each event and calls eventHandlingFinished when it is done. Movement
 * handling also pulls the events that follow from the same stack, so one object's moves play as
 * one event. Clicks on the grid, objects, warpables and HUD buttons become intended selections on
 * the world model or messages sent through the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Functional.Matching;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.Events;
using game_general.Models.Game.HUD;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Props;
using game_general.Networking;
using static game_general.Networking.Messages.Game;
using game_general.Routing;
using game_general.Startup;
using game_general.Utils;
using game_general.Utils.Algorithms;
using game_general.Views.Game;
using game_general.Views.Game.World;
using UnityEngine;

namespace game_general.Controllers {
    partial class InitializedGameController : EstablishedNetMsgController {
        /// <summary>
        /// Built from the init message's bounds, objects, warp zones and visible points; click
        /// handling reads its selection and visibility state and writes intendedSelection.
        /// </summary>
        readonly WorldM world;
        readonly GameST game;
        readonly HudModel hud = new HudModel();

        // The events that rule the game.
        readonly TimedEventStack<GameEvent> events;
        /// <summary>
        /// Bundle of game, world, world view and HUD passed to each event's Invoke.
        /// </summary>
        readonly GameEventDeps gameEventDeps;

        readonly WorldView worldView;
        /// <summary>
        /// moveAttack and specialAction send nothing while this is true.
        /// </summary>
        readonly IRxVal<bool> pendingAction;
        /// <summary>
        /// Every game event is pushed here before handleMsg(GameEvent) dispatches it.
        /// </summary>
        readonly Subject<GameEvent> netEvents = new Subject<GameEvent>();
        /// <summary>
        /// Handed to HudView as its source of invalid-action notices.
        /// </summary>
        readonly Subject<HudActionInvalidity> invalidActionsObs = new Subject<HudActionInvalidity>();
        readonly HudView.IWObjectStringsVisitor stringsVisitor;
        /// <summary>
        /// Camera target that eventHandlingFinished applies once and then clears; empty means the
        /// camera is left alone.
        /// </summary>
        Option<Vector3> turnEndedCameraPosition = F.none<Vector3>();

        /**
         * Create a new game, getting a list of events from the server.
         */
        public InitializedGameController(
            Router router, UnityDeps deps, Client client, TimeSyncer timeSyncer, Models.Game.Player player, MInit init
        ) : base(router, deps, client, timeSyncer) {
            deps.analytics.AppView("Game Initialized");
            stringsVisitor = new HudView.IWObjectStringsVisitor(deps.bindings.localizedStrings);
            // The stack calls handleMsg(GameEvent) for each event and eventHandlingFinished when
            // it finishes, so it must exist before the first event is queued.
            events = new TimedEventStack<GameEvent>(handleMsg, eventHandlingFinished);
            // Parsed before the models because its playerID is passed into GameST; the same event
            // is queued once everything is wired.
            var turnStarted = Msg.parse(init.TurnStarted, timeSyncer);
            game = new GameST(
                player, Msg.parse(init.SelfTeam), Msg.parse(init.Self), init.OtherTeamsList.Select(Msg.parse),
                init.OtherPlayersList.Select(Msg.parse), Msg.parse(init.WarpableObjectStats),
                turnStarted.playerID, Msg.parse(init.Objectives), Msg.parse(init.ExtractionSpeedRatesList)
            );
            // WorldM takes the game model, so it has to be built after GameST.
            world = new WorldM(
                Msg.parse(init.Bounds), init.ObjectsList.Select(Msg.parse), init.WarpZoneList.Select(Msg.parse),
                init.VisiblePointsList.Select(Msg.parse), game
            );
            worldView = addView(new WorldView(game, world, deps.bindings.localizedStrings, deps.bindings.game));
            // Grid clicks go through gridClicked, which chooses between a contextual action, an
            // object click and a position click.
            track(worldView.gridClicked.subscribe(gridClicked));
            // The HUD shares the world view's colorer and receives invalidActionsObs; its click
            // streams feed the button, warpable, next-unit and concede handlers below.
            var hudView = addView(new HudView(
                game, world, hud, deps.uiCanvas, deps.bindings.game.hud, deps.bindings.localizedStrings, worldView.colorer,
                deps.bindings.game.world.ownedObjectData, invalidActionsObs, deps.analytics
            ));
            track(hudView.actionClicked.subscribe(buttonClicked));
            track(hudView.warpableClicked.subscribe(warpableClicked));
            track(hudView.nextUnitClicked.subscribe(nextUnitCicked));
            track(hudView.concedeClicked.subscribe(_ => concede()));
            // Created only after both views exist, because events act on the world view and the
            // HUD through it.
            gameEventDeps = new GameEventDeps(game, world, worldView, hud);
            pendingAction = new RxVal<bool>(false);
            // Queuing and handling the TurnStarted event last means it runs against fully built
            // models and views.
            events.add(turnStarted);
            events.handle();
        }

        public override bool handleMsg(Networking.Messages.Messages.FromServer msg) {
            // Only messages carrying a game payload are handled here; anything else returns false.
            return msg.HasGame && handleMsg(msg.Game);
        }

        bool handleMsg(Networking.Messages.Game.FromServer message) {
            // Events are checked before errors, and a message with neither returns false.
            if (message.HasEvents) return handleMsg(message.Events);
            if (message.HasError) return handleMsg(message.Error);
            return false;
        }

        bool handleMsg(MEvents message) {
            // Each batch is appended to the stack and handle is called, the same pair of calls the
            // constructor uses for the first event.
            events.add(Msg.parse(message, timeSyncer));
            events.handle();
            return true;
        }

        /// <summary>
        /// Applies a pending camera target once and resets it, so later calls leave the camera
        /// where it is.
        /// </summary>
        void eventHandlingFinished() {
            turnEndedCameraPosition.each(v => {
                worldView.cameraTarget = v;
                turnEndedCameraPosition = F.none<Vector3>();
            });
        }

        Future<Unit> handleMsg(GameEvent evt) {
            netEvents.push(evt);
            // MoveEvt and ObjVisibleEvt are matched first because they inspect the following
            // events on the stack. Instant events finish at once with a completed future, timed
            // events return the future from their Invoke, and unknown events are logged and return
            // a completed future.
            return Match.match(evt).returning<Future<Unit>>()
                .when<Models.Game.Events.MoveEvt>(handleMovementEvent)
                .when<Models.Game.Events.ObjVisibleEvt>(handleObjVisible)
                .when((InstantEvent iEvt) => {
                    iEvt.Invoke(gameEventDeps);
                    return Future.successful(F.unit);
                })
                .when((TimedEvent tEvt) => tEvt.Invoke(gameEventDeps))
                .getOrElse(() => {
                    Log.error("Unhandled event: " + evt);
                    return Future.successful(F.unit);
                });
        }
        /**
         * Merges movements for the same object into a single event.
         */
        Future<Unit> handleMovementEvent(Models.Game.Events.MoveEvt mEvt) {
            // path collects each destination in order; positionEvents pairs each destination with
            // the instant events that come right after reaching it.
            var path = F.emptyList<Vect2>();
            var positionEvents = new List<Tpl<Vect2, IList<InstantEvent>>>();

            var checkNext = true;
            var lastMovesLeft = 0U;

            // Records one move: its destination, an empty list for events at that spot, and its
            // moves left, so lastMovesLeft ends with the value of the last grouped move.
            Act<Models.Game.Events.MoveEvt> handleMove = evt => {
                path.Add(evt.to);
                positionEvents.Add(F.t<Vect2, IList<InstantEvent>>(evt.to, F.ilist<InstantEvent>()));
                lastMovesLeft = evt.movesLeft;
            };

            handleMove(mEvt);

            // Peeks at the next queued event. A further move by the same object is merged and
            // shifted off, an instant event is attached to the latest destination and shifted off,
            // and anything else or an empty stack stops the loop. Example: Move(A to (1,1)),
            // Instant X, Move(A to (1,2)), Move(B) gives path [(1,1),(1,2)] with X attached to
            // (1,1), and Move(B) stays queued.
            while (checkNext)
                events.peek.voidFold(
                    () => { checkNext = false; },
                    nextEvt => {
                        Match.matchVoid(nextEvt)
                            .doWhen((Models.Game.Events.MoveEvt a) => a.objId == mEvt.objId, groupedEvt => {
                                handleMove(groupedEvt);
                                events.shift();
                                // Grouping also stops after a move into a cell that is not
                                // visible, so later moves stay queued as separate events.
                                if (!world.visibility.value.grid[groupedEvt.to])
                                    checkNext = false;
                            })
                            .doWhen((InstantEvent iEvt) => {
                                // positionEvents already holds mEvt's entry, because handleMove
                                // ran before the loop.
                                positionEvents.last().get._2.Add(iEvt);
                                events.shift();
                            })
                            .orElse(_ => { checkNext = false; });
                    }
                );

            // path holds at least mEvt's destination, so the list passed to NonEmptyROC.fromList
            // is never empty.
            return Models.Game.Events.MoveEvt.Invoke(gameEventDeps, mEvt.objId, NonEmptyROC.fromList(path).get, positionEvents, lastMovesLeft);
        }

        /// <summary>
        /// Peeks at the next event without shifting it. A following move turns the revealed object
        /// toward that move's destination, and a following attack turns it toward the defender's
        /// owned-object view if one exists. Any other case gives no rotation hint. The object is
        /// made visible first, then the hint is applied, and the future completes at once.
        /// </summary>
        Future<Unit> handleObjVisible(Models.Game.Events.ObjVisibleEvt ovEvt) {
            Option<Either<Vect2, OwnedObjViewPart>> target =
                events.peek.flatMap(nextEvt => 
                    Match.match(nextEvt).returning<Option<Either<Vect2, OwnedObjViewPart>>>()
                    .when((Models.Game.Events.MoveEvt evt) => F.some(F.left<Vect2, OwnedObjViewPart>(evt.to)))
                    .when((Models.Game.Events.AttackEvt evt) => {
                        return world.getObj(evt.defenderId)
                            .flatMap(a => worldView.viewFor(a).asOwnedObj)
                            .map(op => op.right().l<Vect2>());
                    })
                    .getOrElse(F.none<Either<Vect2, OwnedObjViewPart>>)
                );

            var obj = ovEvt.invokeReturningObj(gameEventDeps);
            target.voidFold(
                () => { /* Object did not get rotated towards anything */ },
                tgt => { worldView.viewFor(obj).hintRotationTowards(tgt); }
            );

            return Future.successful(F.unit);
        }

        bool handleMsg(Networking.Messages.Game.MError evt) {
            // Server errors go to analytics, the log and the HUD, and the message always counts as
            // handled.
            deps.analytics.Event("Game Server Error", evt.Error);
            Log.error("error from server: " + evt.Error);
            hud.events.push(new Error(evt.Error));
            return true;
        }

        /// <summary>
        /// Clicking the selected object again deselects it. If an owned fighter is selected and the
        /// clicked object is an owned object it can attack, according to the selection's
        /// pathfinding data, the intent becomes targeting that object. In every other case,
        /// including no selection, the intent is to select the clicked object.
        /// </summary>
        void wObjClicked(IWObject obj) {
            var selOpt = world.selectedWObject.value;
            if (selOpt.map(_ => _.obj).exists(obj)) {
                deselect();
            }
            else {
                Fn<Option<IntendedUserSelection>> defaultSelection =
                    () => new Option<IntendedUserSelection>(new IntendedSelectedWObject(obj.id));

                var intended = selOpt.fold( 
                    defaultSelection,
                    sel => F.opt(sel.obj as IOwnedFighter).zip(F.opt(obj as IOwnedObj))
                        .flatMap(_ => _.ua(
                            (fighter, target) => F.some(_).filter(t => world.isTargetAttackable(game, sel.pathfindingData.value, fighter, target))
                        ))
                        .fold( 
                          defaultSelection, 
                          _ => _.ua((fighter, target) => new Option<IntendedUserSelection>(new IntendedSelectedTarget(fighter.id, new Either<Models.Game.WObjID, Vect2>(target.id)))))
                    );

                if (intended.isDefined) {
                    world.intendedSelection.value = intended;
                }
            }
        }

        /// <summary>
        /// Uses the selection's contextual action when it is double-clickable and has no
        /// invalidity, otherwise the first action in its list; that choice is clicked only if it
        /// passes the same two checks.
        /// </summary>
        void clickFirstAction() {
            world.selected.value.each(s => {
                var actionOpt = s.contextualAction(game.self, game.selfState);
                var act = s.actions(game.self, game.selfState).head;
                var action = actionOpt.fold(act, a => a.doubleClickable && a.invalidity.value.isEmpty ? a : act);
                if (action.doubleClickable && action.invalidity.value.isEmpty) buttonClicked(action);
            });
        }

        #region World click handling
        /// <summary>
        /// If the selection's contextual action takes a target and that target is at the clicked
        /// cell, the click runs that action. Otherwise the click becomes an object click, or a
        /// position click through gridClickedReal when no valid object is there.
        /// </summary>
        void gridClicked(Vect2 v) {
            var actionOption = world.selected.value.map(sel => sel.contextualAction(game.self, game.selfState));
            var selectTargetForActionOpt = actionOption.flatMap(actOpt => actOpt.ofType<HudActionWithTarget>());
            selectTargetForActionOpt
                .filter(act => act.isTargetAtPosition(v))
                .voidFold(
                    () => gridClicked(v, () => gridClickedReal(v), wObjClicked),
                    buttonClicked
                );
        }

        /// <summary>
        /// If the selection has a pathfinding node at the cell, and that node is not an attack on a
        /// visible cell, the intent becomes sending the selected object to the position. Otherwise
        /// a visible cell becomes a plain position selection and a hidden cell changes nothing.
        /// </summary>
        void gridClickedReal(Vect2 v) {
            var targetWidthPath = world
                .selectedWObject.value
                .flatMap(sel => {
                    var pathfindingData = sel.pathfindingData.value;
                    return
                        pathfindingData.data.get(v)
                        .filter(n => !n.isAttackable || !world.visibility.value.grid[v])
                        .map(_ => sel);
                });

            targetWidthPath.voidFold(
                () => {
                    if (world.visibility.value.grid[v]) {
                        world.intendedSelection.value =
                            new Option<IntendedUserSelection>(new IntendedSelectedPosition(v));
                    }
                },
                sel => world.intendedSelection.value =
                        new Option<IntendedUserSelection>(
                            new IntendedSelectedTarget(sel.obj.id, new Either<Models.Game.WObjID, Vect2>(v)))
            );
        }

        /// <summary>
        /// An object on the cell counts as clicked unless the selection's node at that cell marks
        /// it invalid. That happens when the node is not attackable and the object does not block
        /// movement, or when the node is attackable on a hidden cell, the object's bounds are not
        /// even partly visible and canAttackInvisible holds. With no selection or no node at the
        /// cell, the object is clicked.
        /// </summary>
        void gridClicked(Vect2 v, Act noObject, Act<IWObject> someObject) {
            world.getObj(v)
                .flatMap(wo => {
                    var isInvalidTarget = world.selectedWObject.value.map(sel => {
                        var nodes = sel.pathfindingData.value.data;
                        var item = nodes.get(v);
                        return item.exists(node => !(node.isAttackable || wo.wObjectStats.wObject.blocksMovement) || 
                            (node.isAttackable && !world.visibility.value.grid[v] && world.getObj(v).fold(
                                true, o => {
                                    var visibility = world.visibilityGrid.value.value;
                                    return 
                                        !visibility.containsPartial(o.bounds.value)
                                        && canAttackInvisible(o);
                                })));
                    }).getOrElse(false);

                    return (!isInvalidTarget).opt(wo);
                })
                .voidFold(noObject, someObject);
        }

        /// <summary>
        /// Non-props, asteroids and props that do not block movement qualify, so only blocking
        /// props other than asteroids are excluded.
        /// </summary>
        static bool canAttackInvisible(IWObject o) {
            var isProp = WorldView.isProp(o);
            return (
                !isProp 
                || (o is Asteroid) 
                || !o.wObjectStats.wObject.blocksMovement
            );
        }

        /// <summary>
        /// With no ready unit the HUD shows an info message; otherwise a focus on the unit is
        /// combined with an instant event that clicks it through wObjClicked.
        /// </summary>
        void nextUnitCicked(Option<IWObject> nextUnit) {
            deps.analytics.Event("nextUnitCicked");

            nextUnit.voidFold(
                () => hud.events.push(new Info("No more ready units!")),
                unit => 
                    BaseGameEvent.focusedAnimatedEvt<Unit>(
                        gameEventDeps,
                        new ObjectFocusTarget(unit).focus(false), 
                        BaseGameEvent.doInstantEvt(() => wObjClicked(unit))
                    )
            );
        }

        /// <summary>
        /// Works only while the selection is a warp position. Clicking the warpable already chosen
        /// there runs clickFirstAction, and any other warpable becomes the new choice at the same
        /// position. Any other kind of selection is logged as an error.
        /// </summary>
        void warpableClicked(IWarpableObjStats warpable) {
            world.selected.value.each(sel => {
                F.opt(sel as SelectedPositionForWarp).voidFold(
                    () => Log.error("Warpable clicked called, but user selection was " + sel),
                    warpSel => {
                        if (warpSel.selected.exists(a => a == warpable)) clickFirstAction();
                        else world.intendedSelection.value = new Option<IntendedUserSelection>(
                            new IntendedSelectedPositionForWarp(warpSel.position, warpable.some()));
                    });
            });
        }

        #endregion

        #region Buttons click handling
        /// <summary>
        /// Opens the warpable choice at the action's position with nothing chosen yet.
        /// </summary>
        void showWarpableGroup(ShowBuyPanelHudAction act) {
            world.intendedSelection.value = new Option<IntendedUserSelection>(
                new IntendedSelectedPositionForWarp(act.position, new Option<IWarpableObjStats>()));
        }

        void deselect() {
            world.intendedSelection.value = new Option<IntendedUserSelection>();
        }

        /// <summary>
        /// Cancelling while a warpable is being chosen falls back to selecting only that position;
        /// any other intent is cleared, and with no intent nothing changes.
        /// </summary>
        void deselectFromAction() {
            world.intendedSelection.value.each(opt => {
                Match.matchVoid(opt)
                    .doWhen((IntendedSelectedPositionForWarp a) => 
                        world.intendedSelection.value = new IntendedSelectedPosition(a.position).some<IntendedUserSelection>())
                    .orElse(_ => deselect());
            });
        }

        void moveAttack(MoveAttackConfirmationAction a) {
            // Analytics runs before the pending check, so it is recorded even when nothing is
            // sent; a position target is recorded as "Invisible".
            deps.analytics.Event(
                "moveAttack", 
                a.source.accept(stringsVisitor).title, 
                a.target.attackData.map(ad => 
                    ad.target.fold(obj => obj.accept(stringsVisitor).title, pos => "Invisible")
                ).getOrElse("None")
            );

            if (pendingAction.value) {
                // Do nothing since action is already is processed
                return;
            }

            Func<Path, MMove.Builder> buildMove = path =>
                MMove.CreateBuilder().SetId(Msg.write(a.source.id)).AddRangePath(Msg.write(path));

            // The target data yields a plain move, a plain attack, or a combined move-and-attack
            // message that embeds the same move builder.
            a.target.data.voidFold(
                path => client.Send(buildMove(path)),
                attackData => client.Send(MAttack.CreateBuilder().SetId(Msg.write(a.source.id)).SetTarget(Msg.writeTarget(attackData.target))),
                (path, attackData) => client.Send(MMoveAttack.CreateBuilder().SetTarget(Msg.writeTarget(attackData.target)).SetMove(buildMove(path)))
            );
        }

        void warpIn(BaseWarpObjHudAction a) {
            deps.analytics.Event("warpIn", a.warpable.ToString());

            // The warpable's stats are mapped to the message's kind through a visitor, and the
            // selection is cleared right after sending.
            client.Send(
                MWarp.CreateBuilder().SetWarpable(a.warpable.accept(Msg.WarpableStatsToKind.instance)).SetPosition(Msg.write(a.position))
            );
            deselect();
        }

        void specialAction(SpecialHudAction a) {
            // As in moveAttack, analytics is recorded even when pendingAction stops the send.
            deps.analytics.Event("specialAction", a.obj.accept(stringsVisitor).title);

            if (pendingAction.value) {
                // Do nothing since action is already is processed
            }
            else 
                client.Send(MSpecial.CreateBuilder().SetId(Msg.write(a.obj.id)));
        }

        void toggleEndTurn(AutoPassHudAction a) {
            deps.analytics.Event("ToggleWaitingForRoundEnd");

            // The toggle message has no payload; the selection is cleared afterwards.
            client.Send(MToggleWaitingForRoundEnd.CreateBuilder());
            deselect();
        }

        void concede() {
            deps.analytics.Event("Concede");

            // Sent from the HUD's concede button; the selection is cleared afterwards.
            client.Send(MConcede.CreateBuilder());
            deselect();
        }
        #endregion

        /// <summary>
        /// Cancelling keeps a warp position selected instead of always clearing the selection.
        /// </summary>
        void onCancelAction(CancelHudAction a) => deselectFromAction();

        /// <summary>
        /// Invalid actions are shown on the HUD as errors, using the invalidity's text.
        /// </summary>
        void onInvalidAction(HudActionInvalidity err) => hud.events.push(new Error(err.ToString()));

    }
}
