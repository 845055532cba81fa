/*
 * Builds the in-game HUD from reactive game, world and HUD-event state, and exposes the player's
 * clicks as streams for other code to act on. The constructor wires every panel in turn: the
 * action bar and resource counters, the other-players list, the turn banners and end-turn ring,
 * the action slots and buy panel, the menu, cost highlights and notices. It delegates larger
 * panels to setupTimer, objectives, trackMaxActions and selectionInfo. All of these write into the
 * shared `binding` and register their subscriptions through `track`. The turn-start tint
 * subscription reads the slot fields, which are only assigned further down, so no turn-start event
 * may arrive while the constructor is still running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.beltelor.GoogleAnalytics;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Functional.Matching;
using com.beltelor.TLPLib.Functional.Primitive;
using com.beltelor.TLPLib.Reactive;
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.HUD;
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using game_general.Models.Game.World.Props;
using game_general.Models.Game.World.Units;
using game_general.Utils.Behaviours;
using game_general.Views.Components;
using game_general.Views.Game.Hud;
using game_general.Views.Game.World;
using UnityEngine;
using UnityEngine.UI;
using Asteroid = game_general.Models.Game.World.Props.Asteroid;

namespace game_general.Views.Game {
  class HudView : View<HudInstanceBinding> {
    /// <summary>
    /// Used to log menu, objectives-toggle and exit-game events.
    /// </summary>
    readonly Client analytics;
    /// <summary>
    /// Forwarded directly from the buy panel's button clicks.
    /// </summary>
    public readonly com.beltelor.TLPLib.Reactive.IObservable<IWarpableObjStats> warpableClicked;
    /// <summary>
    /// One merged stream of every action source: the four slots, the contextual action, end turn,
    /// the buy panel and the auto-pass toggle.
    /// </summary>
    public readonly com.beltelor.TLPLib.Reactive.IObservable<HudAction> actionClicked;
    /// <summary>
    /// Each Next Unit press yields the next friendly unit not yet offered since the active player
    /// last changed, or none when every unit has been offered.
    /// </summary>
    public readonly com.beltelor.TLPLib.Reactive.IObservable<Option<IWObject>> nextUnitClicked;
    /// <summary>
    /// The menu's concede button, with the click value discarded.
    /// </summary>
    public readonly com.beltelor.TLPLib.Reactive.IObservable<Unit> concedeClicked;
    
    /// <summary>
    /// Kept as fields because the turn-start subscription tints their images with the active
    /// player's colour.
    /// </summary>
    readonly ActionButtonView slot1;
    readonly ActionButtonView slot2;
    readonly ActionButtonView slot3;
    readonly ActionButtonView slot4;

    readonly TeamNamer teamNamer = new TeamNamer();

    /// <summary>
    /// The base constructor instantiates the HUD prefab under uiCanvas, so `binding` can be used
    /// from the first line of the body.
    /// </summary>
    public HudView(GameST game, WorldM world, HudModel hud, Canvas uiCanvas, 
      BindingsRegistry.Game.Hud prefabs, LocalizedStrings strings, OwnerColorer colorer,
      WorldInstanceBinding.OwnedObjectData ownedObjectData, com.beltelor.TLPLib.Reactive.IObservable<HudActionInvalidity> invalidAction,
      Client analytics
    ) : base(uiCanvas, prefabs.hud) {
      // Assigned first because objectives(), called later in this constructor, logs through it.
      this.analytics = analytics;
      // ---------------------------------------------------------------------------
      // Calculates the maximum number of actions the player has available.
      trackMaxActions(game, world);
      // ---------------------------------------------------------------------------
      // Actions that player has
      track(game.selfState.subscribe(st => {
        // Only the "/storage" suffix is set here; the current population value is animated by the
        // population view created below.
        binding.populationTotal.text = "/" + st.population.storage;
        // Only the number of filled blocks follows self state; trackMaxActions sets the bar's
        // capacity.
        binding.actionBar.activeActions = st.actions;
      }));
      addView(new AnimatedResourcesView(
        binding.resources, 
        game.selfState.map(st => st.resources)
      ));
      addView(new AnimatedResourcesView(
        binding.population, 
        game.selfState.map(st => st.population.value)
      ));
      // ---------------------------------------------------------------------------
      // Turns and teammates lists
      // Gets own team members and enemies
      Fn<IEnumerable<PlayerOptState>> getTeammates = 
        () => game.otherPlayers.Values.Where(optSt => optSt.player.teamId == game.self.teamId);
      
      // Enemies are players on any other team, with players named exactly "Bot" left out;
      // teammates are not filtered this way. Teammates are listed before enemies.
      Fn<IEnumerable<PlayerOptState>> getEnemys =
        () => game.otherPlayers.Values.Where(optSt => optSt.player.teamId != game.self.teamId).
                            Where(optSt => optSt.player.name != "Bot");
      // The list stays hidden until the first update shows it. The template element stays inactive
      // because it is only cloned.
      binding.otherPlayers.gameObject.SetActive(false);
      binding.playerElement.gameObject.SetActive(false);
      // Rows currently shown, in display order; row i always shows others[i] after an update.
      var playerBindingList = new List<PlayerElementInstanceBinding>();
      // Rows are created under otherPlayers by cloning the template, and are deactivated on
      // release so the pool can reuse them.
      var playerPool = new Smooth.Pools.Pool<PlayerElementInstanceBinding>(
        () => binding.playerElement.instantiate(binding.otherPlayers),
        b => b.gameObject.SetActive(false)
      );
      // Both streams filter the HUD event feed by event type, dropping every other event.
      var turnStarted = hud.events.collect(e => F.opt(e as TurnStartedEvent));
      var roundStarted = hud.events.collect(e => F.opt(e as RoundStartedEvent));
      // Player-map changes replay the last turn event so the list refreshes on joins, leaves or
      // state changes mid-turn. Nothing is drawn before the first turn event.
      track(
        pushWhen(turnStarted, game.otherPlayers.keyChanged.discardValue())
        .subscribe(turnEvent => {
          var others = getTeammates().Concat(getEnemys()).ToArray();
          // Shrinks from the end. For example, with 5 rows and 3 players, the rows at indices 4
          // and 3 go back to the pool, leaving 3.
          while (playerBindingList.Count > others.Length)
          {
            playerPool.Release(playerBindingList[playerBindingList.Count - 1]);
            playerBindingList.RemoveAt(playerBindingList.Count - 1);
          }
          // Borrowed rows must be reactivated because release deactivates them.
          while (playerBindingList.Count < others.Length)
          {
            var playerBind = playerPool.Borrow();
            playerBindingList.Add(playerBind);
            playerBind.gameObject.SetActive(true);
          }
          for (var index = 0; index < others.Length; index++)
          {
            var playerBind = playerBindingList[index];
            var other = others[index];
            playerBind.userName.text = other.player.name;
            playerBind.userName.color = WObjectView.colorFor(game, colorer, other.player.id);
            // A player with no known state shows an empty resources label.
            playerBind.resources.text = other.state.fold("", ps => ps.resources.ToString());
            
            // Every listed player defaults to OTHER_TEAM, teammates included. Only the player
            // named in the turn event becomes PLAYING, or WAITING_FOR_TEAMMATES once that player
            // has toggled end turn.
            var turnState = TurnState.OTHER_TEAM;
            if (other.player.id == turnEvent.playerId)
            {
              turnState = TurnState.PLAYING;
              other.state.each(st =>
              {
                if (st.toggledEndTurn)turnState = TurnState.WAITING_FOR_TEAMMATES;
              });
            }
            playerBind.setTurnState(turnState);
          }
          // The container is hidden when nobody else is listed.
          binding.otherPlayers.gameObject.SetActive(others.Length != 0);
        })
      );
      // ---------------------------------------------------------------------------
      // End turn
      var initialEndTurnRotation = binding.turnRotating.transform.rotation;

      // Starts true, i.e. not the local player's turn. Each turn start sets it to false only when
      // the turn belongs to self.
      var turnEndedVal = RxRef.a(true);

      var autoPassEnabled = game.selfState.map(st => st.toggledEndTurn);
      track(turnStarted.subscribe(ts => turnEndedVal.value = ts.playerId != game.self.id));
      track(turnEndedVal.subscribe(turnEnded => {
        // When the local player's turn begins, the end-turn ring is put back to the rotation it
        // had when the HUD was built.
        if (turnEnded == false) binding.turnRotating.transform.rotation = initialEndTurnRotation;
      }));
      track(autoPassEnabled.subscribe(autoPass => {
        binding.autoPass.isOn = autoPass;
      }));

      // Shows the "your turn" banner and sound only for the local player's turn, and hides the
      // banner again 1.5 seconds later.
      track(turnStarted.subscribe(ts => {
        if (ts.playerId == game.self.id) {
          binding.yourTurn.SetActive(true);
          AudioPlayer.play(binding.yourTurnAudio);
          ASync.WithDelay(1.5f, () => binding.yourTurn.SetActive(false));
        }
      }));
      // Reads the first Text under the banner; a round index of 3 shows "Round 3".
      track(roundStarted.subscribe(rs => {
        binding.roundStart.SetActive(true);
        var txt = binding.roundStart.GetComponentInChildren<Text>();
        txt.text = $"Round {rs.roundIndex}";
        ASync.WithDelay(1.5f, () => binding.roundStart.SetActive(false));
      }));
      // Everything that marks whose turn it is takes the active player's owner colour.
      track(turnStarted.subscribe(e => {
        var color = WObjectView.colorFor(game, colorer, e.playerId);

        binding.activePlayerBar.color = color;
        binding.turnRotating.color = color;
        binding.turnPie.color = color;
        binding.turnParticlesColor.color = color;
        binding.turnCenter.color = color;

        // Keeps hue and saturation and scales brightness by 0.8, so a colour with value 1.0 gives
        // buttons at 0.8.
        var hsv = ColorExts.RGBToHSV(color).mult(s: 1, v: 0.8f);
        var buttonColor = ColorExts.HSVToRGB(hsv);
        slot1.binding.image.color = buttonColor;
        slot2.binding.image.color = buttonColor;
        slot3.binding.image.color = buttonColor;
        slot4.binding.image.color = buttonColor;
      }));
      // Sticky flag that outlives single updates. It is set when the turn has ended for self and
      // some teammate has toggled end turn, and cleared whenever the turn event names another
      // player.
      var waitingTeammates = false;
      // Each update recomputes the flag from the latest turn-ended value and turn event. The
      // status label is visible only while turnEnded holds, and its text depends on the flag.
      track(turnEndedVal.zip(turnStarted).subscribe(t => t.ua((turnEnded, turnEvent) => {
        var isSelfTurn = turnEvent.playerId == game.self.id;
        var hasReadyPlayers = getTeammates().Any(pl => pl.state.map(st => st.toggledEndTurn).getOrElse(false));
        if (turnEnded && hasReadyPlayers) {
          waitingTeammates = true;
        }
        if (!isSelfTurn) waitingTeammates = false;
        binding.waitTurnStatus.gameObject.SetActive(turnEnded);
        binding.waitTurnStatus.text = waitingTeammates ? "Waiting for teammates" : "Enemy turn";
      })));
      // ---------------------------------------------------------------------------
      // Game won / lost
      selectionInfo(world, new IWObjectStringsVisitor(strings), colorer, game, ownedObjectData);

      // The winner's id decides the text: a friendly winner shows the won string, anything else
      // the lost string.
      track(game.gameWon.subscribe(t => {
        binding.finishPanel.SetActive(true);
        binding.finishText.text = game.isFriendly(t.id) ? strings.game.won : strings.game.lost;
      }));
      // ---------------------------------------------------------------------------
      // Action buttons
      var actions = prefabs.buttons;
      // Slots are bound to the Z, X, C and V keys in order.
      slot1 = addView(new ActionButtonView(binding.slot1, actions, KeyCode.Z));
      slot2 = addView(new ActionButtonView(binding.slot2, actions, KeyCode.X));
      slot3 = addView(new ActionButtonView(binding.slot3, actions, KeyCode.C));
      slot4 = addView(new ActionButtonView(binding.slot4, actions, KeyCode.V));

      // The buttons holder is visible only while something is selected. The selection supplies its
      // actions for the local player and that player's state.
      track(world.selected.subscribe(selectedOpt => {
        binding.buttonsHolder.SetActive(selectedOpt.isDefined);
        
        selectedOpt.map(a => a.actions(game.self, game.selfState)).each(actions => {
          // The spacer is hidden when the selection offers only one action.
          binding.buttonsSpacer.SetActive(!actions.onlyOneAction);
          slot1.action = actions.a1;
          slot2.action = actions.a2;
          slot3.action = actions.a3;
          slot4.action = F.some(actions.a4);
        });
      }));

      // ---------------------------------------------------------------------------

      var contextualAction = addView(new ContextualActionView(
        binding.contextualAction, world.selected, game
      ));

      // Its active flag is passed to objectives() so the status panel hides while the buy panel is
      // open.
      var buyPanelView = addView(new BuyPanelView(
        binding.buyPanel, strings, prefabs.buyPanel, world, game
      ));
      warpableClicked = buyPanelView.buttonClicked;

      objectives(game.objectives, buyPanelView.active);

      // One shared instance is emitted both by the auto-pass toggle and by End Turn when no
      // actions remain.
      var autoPassHudAction = new AutoPassHudAction();

      var endTurnBtn = addView(new ButtonView(binding.endTurn, KeyCode.E.some()));
      // Looks up the local player's warp gate by id and casts it to WarpGate; the result is empty
      // when there is no gate id or no object with that id.
      var warpGateOpt = world.myWarpGateId.flatMap(id => world.objects.get(id)).map(a => (WarpGate) a);
      // Stays empty without a gate. setupTimer also uses it to decide whether the skip-turn marker
      // can show.
      Option<HudAction> warpGateHudAction = warpGateOpt.map(wg => (HudAction)new SpecialHudAction(game.selfState, wg));
      var autoPassToggleObs = binding.autoPass.gameObject.uiClick().map(_ => (HudAction)autoPassHudAction);
      // With actions left, End Turn emits the warp gate's special action; without a gate the click
      // is dropped. With 0 actions it emits auto-pass. For example, 2 actions and a gate gives
      // SpecialHudAction, and 0 actions gives AutoPassHudAction.
      var endTurn = endTurnBtn.click.collect(_ => game.selfState.value.actions > 0 ? warpGateHudAction : ((HudAction)autoPassHudAction).some());
      actionClicked = slot1.click.join(slot2.click).join(slot3.click).join(slot4.click).join(contextualAction.onClick).join(endTurn).join(buyPanelView.onAction).join(autoPassToggleObs);
      setupTimer(game, turnEndedVal, warpGateHudAction);

      var nextUnitBtn = addView(new ButtonView(binding.nextUnit, KeyCode.Space.some()));
      nextUnitClicked = nextUnitObs(nextUnitBtn, game, world);

      // Next Unit is hidden once the local player has toggled end turn.
      track(game.selfState.subscribe(st => nextUnitBtn.gameObject.SetActive(!st.toggledEndTurn)));
      // ---------------------------------------------------------------------------
      // Menu
      concedeClicked = addView(new ButtonView(binding.menu.concede)).click.discardValue();

      // Logs the event before quitting. Unity ignores Application.Quit inside the editor.
      track(addView(new ButtonView(binding.menu.exitGame)).click.subscribe(_ => {
        analytics.Event("Exit Game");
        Application.Quit();
      }));
      // ---------------------------------------------------------------------------
      // Pushing
      track(world.selected.subscribe(selOpt => {
        var pushing = selOpt.map(sel => {
            return sel.match().returning<int>().
                   when<SelectedPositionForWarp>(p => p.selected.fold(0, w => 1)).
                   when<SelectedWObject>(wo => wo.contextualAction(game.self, game.selfState).map(a =>
                               a.invalidity.value.map<int>(inv => {
                                   switch (inv) {
                                   case HudActionInvalidity.NOT_ENOUGH_ACTIONS:
                                   case HudActionInvalidity.NOT_ENOUGH_RESOURCES:
                                   case HudActionInvalidity.NOT_ENOUGH_POPULATION:
                                       return 1;
                                   default:
                                       return 0;
                                   }
                               }).getOrElse(1)).getOrElse(0)
                   ).getOrElse(0);
          
        }).getOrElse(0);
        // A zero cost clears every highlight on the bar and stops.
        if (pushing == 0) {
          binding.actionBar.withEachElemet<ActionBlockBarElement>(a => a.disableHighlights());
          return;
        }
        else if (pushing < 1){
          return;
        }
        
        // With enough actions, the blocks about to be spent are highlighted from the top. For
        // example, 3 actions at a cost of 1 highlights index 2. Otherwise every block turns red.
        var currentActions = game.selfState.value.actions;
        if (currentActions >= pushing) {
          for (var i = 0; i < pushing; i++) {
            binding.actionBar.withIndElemet<ActionBlockBarElement>((int) currentActions - 1 - i, a => a.enablePriceHighlight());
          }
        }
        else {
          binding.actionBar.withEachElemet<ActionBlockBarElement>(a => a.enableRedHighlight());
        }
      }));
      // ---------------------------------------------------------------------------
      // Invalid action info
      var showUntil = Time.time - 1;
      // Shared by invalid-action notices and by HUD error and info events.
      Act<string> showInfo = text => {
        binding.infoOnTop.text.text = text;
        binding.infoOnTop.gameObject.SetActive(true);
        // Each new notice restarts the display window, so repeated notices extend it.
        showUntil = Time.time + binding.infoOnTop.showDelay;
      };
      // Each rejected action shows its message through the same notice.
      track(invalidAction.subscribe(inv => showInfo(invalidActionMessage(inv))));
      // Errors (the server's too) and infos of the HUD's status feed show the same way.
      track(hud.events.collect(e =>
        e is Models.Game.HUD.Error err ? F.some(err.message) : e is Info info ? F.some(info.message) : F.none<string>()
      ).subscribe(showInfo));
      // A null binding means the view is gone; returning false then ends the per-frame check.
      // While the view exists, the notice is hidden once Time.time passes showUntil.
      ASync.EveryFrame(() => {
        if (binding == null) return false;
        if (binding.infoOnTop.gameObject.activeSelf && Time.time >= showUntil)
          binding.infoOnTop.gameObject.SetActive(false);
        // Returning true keeps this per-frame check running for as long as the HUD binding exists.
        return true;
      });
    }

    /// <summary>
    /// Turns each known invalidity into a short English message; any other value falls back to its
    /// enum name.
    /// </summary>
    static string invalidActionMessage(HudActionInvalidity inv)
    {
      switch (inv)
      {
        case HudActionInvalidity.NOT_IN_WARP_ZONE:
          return "Not in warp zone";
        case HudActionInvalidity.NOT_ENOUGH_ACTIONS:
          return "Not enough Actions";
        case HudActionInvalidity.NOT_ENOUGH_RESOURCES:
          return "Not enough Resources";
        case HudActionInvalidity.NOT_ENOUGH_POPULATION:
          return "Not enough Population";
        case HudActionInvalidity.NOT_WARPED_IN:
          return "Not warped in";
        case HudActionInvalidity.NO_ATTACKS_LEFT:
          return "No Attacks left";
        case HudActionInvalidity.ALREADY_AT_MAX_ATTACKS:
          return "Already at maximum attacks";
        case HudActionInvalidity.NOT_YOUR_TURN:
          return "Not your turn";
        default:
          return inv.ToString();
      }
    }

    /// <summary>
    /// Passes on every value of `what` and replays the latest one each time `when` fires; before
    /// `what` has produced a value, `when` does nothing. Each subscriber keeps its own latest
    /// value, and disposing the joined subscription ends both inner ones.
    /// </summary>
    com.beltelor.TLPLib.Reactive.IObservable<A> pushWhen<A>(com.beltelor.TLPLib.Reactive.IObservable<A> what, com.beltelor.TLPLib.Reactive.IObservable<Unit> when) =>
    new Observable<A>(obs => {
      Option<A> last = F.none<A>();
      var sub = what.subscribe(val => {
        last = new Option<A>(val);
        obs.push(val);
      });
      var sub2 = when.subscribe(_ => last.each(obs.push));
      return sub.join(sub2);
    });

    /// <summary>
    /// Drives the turn ring, the countdown text, the skip-turn marker and the last-seconds effects
    /// from the turn time frame, self state and the turn-ended flag.
    /// </summary>
    void setupTimer(GameST game, IRxVal<bool> turnEndedVal, Option<HudAction> warpGateHudAction) {
      binding.turnTimer.gameObject.SetActive(false);
      binding.turnTextNoTimer.gameObject.SetActive(true);

      // True only while it is the local player's turn and 10 or fewer whole seconds remain.
      var lastSeconds = RxRef.a(false);
      var initialFontSize = binding.turnTimer.fontSize;
      // Entering the last seconds doubles the timer font and restarts its tween. Leaving them
      // restores the size and restarts then pauses the tween, leaving it at its start.
      track(lastSeconds.subscribe(isLast => {
        if (isLast) {
          binding.turnTimer.fontSize = initialFontSize * 2;
          binding.turnTimerTween.restart();
        }
        else {
          binding.turnTimer.fontSize = initialFontSize;
          binding.turnTimerTween.restart();
          binding.turnTimerTween.tween.pause();
        }
      }));
      // Ring particles show during the last seconds or whenever the turn has ended.
      track(lastSeconds.zip(turnEndedVal)
        .subscribe(t => t.ua((isLast, ended) => {
          binding.turnParticlesParent.gameObject.SetActive(isLast || ended);
        })));
      binding.turnTextNoTimer.gameObject.SetActive(false);

      // The countdown text exists only while the game has a time frame for the current turn.
      track(game.turnTime.zip(turnEndedVal).subscribe(t => t.ua((timeframeOpt, turnEnded) => {
        binding.turnTimer.gameObject.SetActive(timeframeOpt.isDefined);
      })));

      var actionsVal = game.selfState.map(st => st.actions);
      // Skip-turn shows when actions remain, a warp gate action exists and the turn has not ended.
      // Otherwise, while the turn is still running, the no-timer text shows instead.
      track(actionsVal.zip(turnEndedVal).subscribe(t => {
          var actionsLeft = t._1;
          var ended = t._2;
          var hasAvailableActions = actionsLeft > 0 && warpGateHudAction.isSome;
          binding.skipTurn.SetActive(hasAvailableActions && !ended);
          binding.turnTextNoTimer.gameObject.SetActive(!hasAvailableActions && !ended);
      }));

      // The ring animates and uses the first sprite after the turn ends, and the second sprite
      // while the turn is running.
      track(turnEndedVal.subscribe(turnEnded => {
        binding.endTurnAnimation.enabled = turnEnded;
        binding.turnRotating.sprite = turnEnded ? binding.turnRotating1 : binding.turnRotating2;
      }));
      // -----------------
      long lastUpdateSeconds = -1;
            
      // While a time frame exists, it is re-emitted on every LateUpdate so the countdown ticks
      // each frame. An empty time frame maps to an empty stream, so nothing ticks.
      track(game.turnTime
            .flatMap(timeframeOpt => timeframeOpt
                     .fold(Observable.empty<Timeframe>,
                           timeframe => ASync.onLateUpdate.map(_ => timeframe)))
            .subscribe(timeframe => {
      
                // Remaining time is measured against the local clock and clamped at zero once the
                // end has passed.
                var timeLeft = timeframe.end - DateTime.Now;
                if (timeLeft.Ticks < 0) timeLeft = new TimeSpan();
      
                // Whole seconds, truncated, so 9.7 s gives 9. Text, pie and last-seconds state
                // only change when this number changes; the initial -1 forces the first update.
                var updateSeconds = timeLeft.Ticks / TimeSpan.TicksPerSecond;
                if (updateSeconds != lastUpdateSeconds) {
                    lastUpdateSeconds = updateSeconds;
                    lastSeconds.value = !turnEndedVal.value && updateSeconds <= 10;
                    
                    // Update the pie fill
                    binding.turnPie.fillAmount = (float)timeLeft.Ticks / timeframe.duration.Ticks;
                    // Under a minute only the seconds show, e.g. "9"; 75 s shows "1:15".
                    binding.turnTimer.text = timeLeft.Minutes == 0
                        ? string.Format("{0}", timeLeft.Seconds)
                        : string.Format("{0}:{1:00}", timeLeft.Minutes, timeLeft.Seconds);
                }
                // Fractional seconds, so the ring moves smoothly between whole-second text
                // updates.
                var fillAmt = timeLeft.Ticks / (float)TimeSpan.TicksPerSecond;
                if (lastSeconds.value) {
                    // Maps 0–11 s onto a 0.06–0.94 fill. For example, 10 s gives 10/11·0.88+0.06 ≈
                    // 0.86, and 0 s gives 0.06. The particles rotate by −360·fill degrees.
                    var rot = fillAmt / 11;
                    rot = (rot * 0.88f) + 0.06f;
                    binding.turnRotating.fillAmount = rot;
                    binding.turnParticlesParent.localEulerAngles = new Vector3(0, 0, -360 * rot);
                }
                else {
                    binding.turnParticlesParent.localEulerAngles = new Vector3(0, 0, 0);
                    // Outside the last seconds the ring is full and the particles sit at zero
                    // rotation.
                    binding.turnRotating.fillAmount = 1;
                }
            }));
    }

    /// <summary>
    /// The menu opens with M or the menu button, and each press of the menu button or close button
    /// flips it. The objectives status panel shows only while its toggle is on and the buy panel is
    /// closed.
    /// </summary>
    void objectives(IRxRef<Objectives> objRef, IRxVal<bool> buyPanelActive) {
      var menuBtn = addView(new ButtonView(binding.menuButton, KeyCode.M.some()));
      var menuClose = addView(new ButtonView(binding.menu.close));
      
      var menuPanel = binding.menu.gameObject;
      menuPanel.SetActive(false);

      track(menuBtn.click.join(menuClose.click).subscribe(_ => {
        menuPanel.SetActive(!menuPanel.activeSelf);
        analytics.Event("HUD", "Menu", menuPanel.activeSelf ? "Enable" : "Disable");
      }));
      
      var statusPanelActive = new RxRef<bool>(true);
      var toggleObjectives = addView(new ButtonView(binding.menu.toggleObjectives));
      track(toggleObjectives.click.subscribe(_ => {
        statusPanelActive.value = !statusPanelActive.value;
        analytics.Event("HUD", "Objectives", statusPanelActive.value ? "Enable" : "Disable");
      }));
      track(statusPanelActive.zip(buyPanelActive).subscribe(t => t.ua((status, buy) => binding.statusPanel.SetActive(status && !buy))));

      // Only objectives that are still defined produce a line, and Trim drops the trailing
      // newline. For example, only 3 victory points left gives "Collect victory points: 3".
      track(objRef.subscribe(obj => binding.statusText.text =
                              (obj.collectVpsLeft.fold("", a => $"Collect victory points: {a}\n") +
                                obj.destroyCriticalEnemyObjectsLeft.fold("", a => $"Destroy enemy bases: {a}\n") +
                                obj.gatherResourcesLeft.fold("", a => $"Gather resources: {a}")).Trim()
        )
      );
    }    

    /// <summary>
    /// The action bar's capacity is the sum of actionsGiven over friendly objects that give
    /// actions. It is computed once from all world objects, then updated on each object-map change
    /// by subtracting the removed object's share and adding the added one's. For example, two
    /// friendly towers giving 2 each set it to 4, and removing one drops it to 2. Ownership is
    /// checked when each change arrives.
    /// </summary>
    void trackMaxActions(GameST game, WorldM world) {
      var givesActions = new Fn<IWObject, Option<IGivingActions>>(o =>
        F.opt(o as IGivingActions).filter(a => game.isFriendly(a.ownedObj.owner.value)));
      var actionsGiven = new Fn<IGivingActions, uint>(o => o.givingActionsStats.givingActions.actionsGiven);
      var update = new Act<Option<IWObject>, Fn<uint, uint, uint>>(
        (oOpt, newValFn) =>
          oOpt.flatMap(givesActions).map(actionsGiven).each(actions => 
                       binding.actionBar.maxActions = newValFn(binding.actionBar.maxActions, actions)));            
      binding.actionBar.maxActions = world.objects
        .SelectMany(o => givesActions(o).map(actionsGiven).asEnum)
        .Aggregate((uint) 0, (a, b) => a + b);
      track(world.objectsObs.keyChanged
        .map(kv => kv.Value)
        .subscribe(change => {
          update(change.removal, (cur, actions) => cur - actions);
          update(change.adding, (cur, actions) => cur + actions);
        }));
    }
    /// <summary>
    /// Maps each world object type to its localized title and info strings; a deployed rocket
    /// frigate shares the rocket frigate's strings.
    /// </summary>
    public class IWObjectStringsVisitor : IWObjectVisitor<WObjectStrings> {
      readonly LocalizedStrings strings;

      public IWObjectStringsVisitor(LocalizedStrings strings) {
        this.strings = strings;
      }

      public WObjectStrings visit(Extractor extractor) => strings.game.buildings.extractor;
      public WObjectStrings visit(LaserTower laserTower) => strings.game.buildings.laserTower;
      public WObjectStrings visit(Spawner spawner) => strings.game.buildings.spawner;
      public WObjectStrings visit(VPTower vpTower) => strings.game.buildings.vpTower;
      public WObjectStrings visit(WarpGate warpGate) => strings.game.buildings.warpGate;
      public WObjectStrings visit(WarpLinker warpLinker) => strings.game.buildings.warpLinker;
      public WObjectStrings visit(Asteroid asteroid) => strings.game.props.asteroid;
      public WObjectStrings visit(Corvette corvette) => strings.game.units.corvette;
      public WObjectStrings visit(Fortress fortress) => strings.game.units.fortress;
      public WObjectStrings visit(Gunship gunship) => strings.game.units.gunship;
      public WObjectStrings visit(RayShip rayShip) => strings.game.units.rayShip;
      public WObjectStrings visit(RocketFrigate rocketFrigate) => strings.game.units.rocketFrigate;
      public WObjectStrings visit(RocketFrigateDeployed model) => strings.game.units.rocketFrigate;
      public WObjectStrings visit(Scout scout) => strings.game.units.scout;
      public WObjectStrings visit(Wasp wasp) => strings.game.units.wasp;
      public WObjectStrings visit(Rock rock) => strings.game.props.rock;
      public WObjectStrings visit(Crystal rock) => strings.game.props.crystal;
      public WObjectStrings visit(Brush rock) => strings.game.props.brush;
      public WObjectStrings visit(PopulationTower populationTower) => strings.game.buildings.populationTower;
      public WObjectStrings visit(ActionTower actionTower) => strings.game.buildings.actionTower;
      public WObjectStrings visit(WarpPrism warpPrism) => strings.game.units.warpPrism;
    }

    /// <summary>
    /// A snapshot of what one selection panel shows. It is a value type so repeated snapshots can
    /// be compared.
    /// </summary>
    struct TopBarInfo : IEquatable<TopBarInfo> {
      public readonly string name;
      public readonly Option<string> moreInfoText;   // String about non numeric information about this unit
      public readonly Option<IWObject> obj;
      public readonly Option<ValueWithStorage> hp;
      public readonly Option<Tpl<uint, ExtractionSpeed>> resources;
      public readonly Color32 color;

      /// <summary>
      /// Compares name, hp, resources, colour and object; moreInfoText plays no part in equality.
      /// </summary>
      public bool Equals(TopBarInfo other) {
        return string.Equals(name, other.name) && hp.Equals(other.hp) && resources.Equals(other.resources) && color.Equals(other.color) && obj.Equals(other.obj);
      }

      public override bool Equals(object obj) {
        if (ReferenceEquals(null, obj)) return false;
        return obj is TopBarInfo && Equals((TopBarInfo) obj);
      }

      /// <summary>
      /// Combines the same five fields as Equals with the usual multiply-by-397 XOR, so equal
      /// values hash equally.
      /// </summary>
      public override int GetHashCode() {
        unchecked {
          int hashCode = (name != null ? name.GetHashCode() : 0);
          hashCode = (hashCode*397) ^ hp.GetHashCode();
          hashCode = (hashCode*397) ^ resources.GetHashCode();
          hashCode = (hashCode*397) ^ color.GetHashCode();
          hashCode = (hashCode*397) ^ obj.GetHashCode();
          return hashCode;
        }
      }
      
      /// <summary>
      /// Applies the same five-field rule as the struct's own Equals and GetHashCode.
      /// </summary>
      static readonly IEqualityComparer<TopBarInfo> topBarInfoComparerInstance = new TopBarInfoEqualityComparer();

      public static IEqualityComparer<TopBarInfo> topBarInfoComparer => topBarInfoComparerInstance;

      private sealed class TopBarInfoEqualityComparer : IEqualityComparer<TopBarInfo> {
        public bool Equals(TopBarInfo x, TopBarInfo y) {
          return string.Equals(x.name, y.name) && x.hp.Equals(y.hp) && x.resources.Equals(y.resources) && x.color.Equals(y.color) && x.obj.Equals(y.obj);
        }

        public int GetHashCode(TopBarInfo obj) {
          unchecked {
            int hashCode = (obj.name != null ? obj.name.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ obj.hp.GetHashCode();
            hashCode = (hashCode*397) ^ obj.resources.GetHashCode();
            hashCode = (hashCode*397) ^ obj.color.GetHashCode();
            hashCode = (hashCode*397) ^ obj.obj.GetHashCode();
            return hashCode;
          }
        }
      }
      /// <summary>
      /// Only the name is required; every other field defaults to empty or to the default colour.
      /// </summary>
      public TopBarInfo(string name, Option<ValueWithStorage> hp = default(Option<ValueWithStorage>),
        Option<Tpl<uint, ExtractionSpeed>> resources = default(Option<Tpl<uint, ExtractionSpeed>>),
        Color32 color = default(Color32), Option<IWObject> obj = default(Option<IWObject>),
        Option<string> moreInfoText = default(Option<string>)) {
        this.name = name;
        this.moreInfoText = moreInfoText;
        this.obj = obj;
        this.hp = hp;
        this.resources = resources;
        this.color = color;
      }

      /// <summary>
      /// Shared placeholders: gray panels with no hp or resources, used for a selected empty
      /// position and for an attack target that is a cell rather than an object.
      /// </summary>
      public static readonly TopBarInfo emptySpace = new TopBarInfo("Empty Space", color: Color.gray);
      public static readonly TopBarInfo invisibleCell = new TopBarInfo("Invisible Cell", color: Color.gray);
    }

    /// <summary>
    /// Feeds two copies of the unit panel. The left one shows the local player's selected friendly
    /// object. The right one shows a non-friendly selection, an empty position, or the selected
    /// unit's attack target, together with predicted health after the attack.
    /// </summary>
    void selectionInfo(WorldM world, IWObjectStringsVisitor stringsVisitor, OwnerColorer colorer, GameST game, WorldInstanceBinding.OwnedObjectData ownedObjectData) {
      // for noninfo behaviour
      var noInfo = RxVal.a(Option<TopBarInfo>.None);
      var emptySpaceInfo = RxVal.a(F.some(TopBarInfo.emptySpace));
      var invisibleCellInfo = RxVal.a(F.some(TopBarInfo.invisibleCell));

      Func<IRxVal<OwnerID>, IRxVal<Color>> idToColor = id => id.map(a => WObjectView.colorFor(game, colorer, a));

      // Follows the selected object's current target and keeps only target data that is present;
      // it is empty when nothing is selected or there is no target.
      var attackTargetOpt = world.selectedWObject.flatMap(opt =>
          RxVal.extract(opt.map(sel => sel.target.map(tOpt =>
              tOpt.flatMap(a => a.data.thatValue))))).
          map(a => a.flatMap(o => o));


        var attackTargetObj = attackTargetOpt.map(
           selOpt => selOpt.flatMap(t => t.targetObj));

        // When the target is an object, gives the attacker's modified damage range against that
        // object's kind, with `from` as the minimum and `to` as the maximum.
        var attackTargetExtraction = attackTargetOpt.map(opt =>
          opt.flatMap(data =>
            data.target.leftValue.map(targetObj =>
              data.fighter.fighterObj.stats.modifiedAttack(
                game, data.fighter, targetObj.ownedObjStats.ownedObj.kind))));

        var ownedObjects = attackTargetObj.map(o => o.map(a => a.ownedObj));
        var ownedObjectHp = ownedObjects.flatMap(opt => RxVal.extract(
          opt.map(a => a.hp)
        ));

        // Pairs the target's hp with the damage range; the pair is empty if either is missing.
        var targetHpAfterAttack = ownedObjectHp
          .zip(attackTargetExtraction).map(t =>
          {
            var hpOpt = t._1;
            var extraction = t._2;
            return hpOpt.zip(extraction);
          }
          );
      // The lowest predicted hp uses maximum damage and the highest uses minimum damage, both
      // clamped at 0. For example, hp 10/20 with damage 3–7 gives 3 and 7, so the bars end at 0.15
      // and 0.35.
      var nextHpAfterAttack = RxVal.optMap(targetHpAfterAttack,
        t => t.ua((hp, damage) => new ValueWithStorage((uint) Math.Max((int) hp.value - damage.to, 0), hp.storage)));
      var prevHpAfterAttack = RxVal.optMap(targetHpAfterAttack,
        t => t.ua((hp, damage) =>
            new ValueWithStorage((uint) Math.Max((int) hp.value - damage.from, 0), hp.storage)));
      
      // The right-hand panel is a clone of the left one, shifted 309 units to the right.
      var otherUnitInfo = binding.myUnitInfo.instantiateAsSibling(worldPositionStays:false);
      { // Move it to the right
        var otherRectTransform = otherUnitInfo.GetComponent<RectTransform>();
        otherRectTransform.anchoredPosition =
          new Vector2(otherRectTransform.anchoredPosition.x + 309, 0);
      }
      track(nextHpAfterAttack.subscribe(
        opt =>
        {
          var fillAmount = opt.map(hp => (float) hp.value / hp.storage).getOrElse(0.0f);
          otherUnitInfo.healthLoBar.rectTransform.anchorMax = new Vector2(fillAmount, 1);
          // The full-health tween plays only while a prediction exists.
          if (opt.isSome)
          {
            otherUnitInfo.healthFullTween.tween.play();
          }
          else
          {
            otherUnitInfo.healthFullTween.tween.pause();
          }
        }));
      track(prevHpAfterAttack.subscribe(
        opt =>
        {
          var fillAmount = opt.map(hp => (float) hp.value / hp.storage).getOrElse(0.0f);
          otherUnitInfo.healthMidBar.rectTransform.anchorMax = new Vector2(fillAmount, 1);
        }));
      // The attack arrow shows exactly while there is attack target data.
      track(
        attackTargetOpt.subscribe(opt => binding.attackArrow.gameObject.SetActive(opt.isSome))
      );
      // The arrow always takes the Strong modifier colour, whatever the target, and its alpha is
      // forced to 1.
      var modifierColorRef = attackTargetOpt
        .collect(a => a)
        .map(data =>
          AttackLineView.modifierColor(ownedObjectData, AttackLineView.Modifier.Strong)
        );
      track(modifierColorRef.subscribe(c =>
      {
        var alphaColor = c.withAlpha(1);
        binding.attackArrow.color = alphaColor;
      }));

      // A friendly owned object fills the left panel; any other selection leaves it empty.
      var myTopBarInfo = world.selected.flatMap(opt =>
        opt.map(s => s.match().returning<IRxVal<Option<TopBarInfo>>>()
          .when<SelectedWObject>(sel =>
            F.opt(sel.obj as IOwnedObj).filter(obj => game.isFriendly(obj.ownedObj.owner.value))
              .map(_ => selectedObjectToTopBarInfo(world, stringsVisitor, sel.obj, idToColor))
              .getOrElse(noInfo))
          .getOrElse(noInfo)
        ).getOrElse(noInfo));

      // An object target gets its own info; a cell target shows the invisible-cell placeholder; no
      // target gives no info.
      var attackTargetInfoObs = attackTargetOpt.flatMap(opt =>
        opt.map(ad => ad.target.fold(
          obj => selectedObjectToTopBarInfo(world, stringsVisitor, obj, idToColor),
          pos => invisibleCellInfo
        )).getOrElse(noInfo)
      );

      // A non-friendly selected object gets its own info and a selected position shows empty
      // space. A friendly selection, or anything else, falls back to the attack target's info.
      var otherTopBarInfo = world.selected.flatMap(opt =>
        opt.map(s => s.match().returning<IRxVal<Option<TopBarInfo>>>()
          .when<SelectedWObject>(sel =>
            F.opt(sel.obj).filter(obj => !game.isFriendly(obj))
              .map(_ => selectedObjectToTopBarInfo(world, stringsVisitor, sel.obj, idToColor))
              .getOrElse(attackTargetInfoObs))
          .when<SelectedPosition>(_ => emptySpaceInfo)
          .getOrElse(attackTargetInfoObs)
        ).getOrElse(attackTargetInfoObs));
      bindUnitInfo(binding.myUnitInfo, myTopBarInfo, game);
      bindUnitInfo(otherUnitInfo, otherTopBarInfo, game);
      // The left panel's glow always uses the local player's friendly colour; the right panel's
      // glow follows the shown info, or gray when there is none.
      binding.myUnitInfo.topGlowBar.color = colorer.friendlyColor(game.self.id);
      track(otherTopBarInfo.map(opt => opt.map(info => info.color).getOrElse(Color.gray)).subscribe(c =>
      {
        otherUnitInfo.topGlowBar.color = c;
      }));
    }

    /// <summary>
    /// Builds live panel info for one object. Hp comes from owned objects. Resources come from an
    /// asteroid or from the asteroid under an extractor's position. Colour follows the owner, or
    /// gray for unowned objects. The result is rebuilt whenever any of these changes.
    /// </summary>
    static IRxVal<Option<TopBarInfo>> selectedObjectToTopBarInfo(WorldM world, IWObjectStringsVisitor stringsVisitor, IWObject obj, Func<IRxVal<OwnerID>, IRxVal<Color>> idToColor) {
      var hp = F.opt(obj as IOwnedObj).map(o => 
                 o.ownedObj.hp.map(F.some))
                .getOrElse(RxVal.a(Option<ValueWithStorage>.None));
      var resources = F.opt(obj as Extractor).flatMap(e => world.getObj<Asteroid>(e.position)).orElse(F.opt(obj as Asteroid)).map(o => 
                      ((IRxVal<uint>) o.resources)
                                          .map(r => F.some(F.t(r, o.extractionSpeed))))
        .getOrElse(RxVal.a(Option<Tpl<uint, ExtractionSpeed>>.None));
      var ownerColor = F.opt(obj as IOwnedObj).map(o => idToColor((IRxVal<OwnerID>) o.ownedObj.owner)).getOrElse(RxVal.a(Color.gray));
      var moreInfoText = F.opt(obj.accept(stringsVisitor).info).filter(s => !string.IsNullOrEmpty(s));      
      return hp.zip(resources, ownerColor)
        .map(t => t.ua((hpOpt, resourcesOpt, color) => 
           F.some(new TopBarInfo(obj.accept(stringsVisitor).title, hpOpt, resourcesOpt, color, F.some(obj), moreInfoText))));
    }

    /// <summary>
    /// Binds one panel to a stream of info. Each panel has its own more-info toggle, and flipping
    /// it sets the arrow graphics' y scale to −1 or 1.
    /// </summary>
    void bindUnitInfo(UnitInfoBinding b, com.beltelor.TLPLib.Reactive.IObservable<Option<TopBarInfo>> obs, GameST game) {
      var moreInfoToggled = RxRef.a(false);
      track(b.moreInfoButton.onClick.subscribe(_ => { moreInfoToggled.value = !moreInfoToggled.value;}));
      track(moreInfoToggled.subscribe(on => 
        {
          b.moreInfoText.gameObject.SetActive(on);
          var pos = new Vector3(1, 1, 1);
          if (on) pos.y = -1;
          b.toggleInfoFront.rectTransform.localScale = pos;
          b.toggleInfoBack.rectTransform.localScale = pos;
        }));
      track(obs.subscribe(opt => {
        // The whole panel hides when there is no info.
        b.mainPanel.SetActive(opt.isSome);
        opt.each(info => {
          // Derived tints: the label shade is 60% of the way to white, the secondary text 30%.
          var shade = Color32.Lerp(info.color, Color.white, 0.6f);
          var middleWhiter = Color32.Lerp(info.color, Color.white, 0.3f);
          b.label.text = info.name;
          b.label.color = shade;
          
          b.background.color = info.color;
          
          b.bottomGlowBarA.color = shade;
          b.bottomGlowBarB.color = info.color;
          
          b.health.text = info.hp.map(a => a.value.ToString()).getOrElse("");
          b.healthFill.color = info.color;
          b.healthLoBar.color = info.color;
          b.healthMidBar.color = info.color;
          b.toggleInfoFront.color = shade;
          b.toggleInfoBack.color = info.color;
          b.moreInfoText.color = middleWhiter;

          b.healthTextOutline.effectColor = info.color;
          // Keeps hue, saturation and brightness and sets alpha to 0.2 for the health background
          // and 0.63 for its outline.
          b.healthBackground.color = ColorExts.RGBToHSV(info.color).mult(s: 1, v: 1, a: 0.2f).HSVToRGB();
          b.healthBackgroundOutline.effectColor = ColorExts.RGBToHSV(info.color).mult(s: 1, v: 1, a: 0.63f).HSVToRGB();

          // The health slider's container hides for objects without hp.
          b.healthSlider.transform.parent.gameObject.SetActive(info.hp.isDefined);
          info.hp.each(a => b.healthSlider.value = (float)a.value / a.storage);
          if (info.resources.isSome) {
            b.visibleText.gameObject.SetActive(true);
            info.resources.each(t => {
              var resources = t._1;
              // The extraction-speed category is turned into the value shown via
              // game.extractionSpeed.
              var speed = game.extractionSpeed(t._2);
              b.visibleText.text = $"Resources: {resources}\nExtraction speed: {speed}";
              b.visibleText.color = middleWhiter;
            });
          }
          else {
            
            b.visibleText.gameObject.SetActive(false);
          }
          // Each update resets the toggle and then reopens it when there is text, so new info with
          // more-info text starts expanded.
          moreInfoToggled.value = false; 
          b.moreInfoButton.gameObject.SetActive(info.moreInfoText.isSome);
          info.moreInfoText.each(s => {
            moreInfoToggled.value = true;
            b.moreInfoText.text = s;
          });
        });
      }));
    }

    /// <summary>
    /// Maps each extraction speed to its colour from the binding; any other value gives white.
    /// </summary>
    Color32 extractionSpeedColor(ExtractionSpeed speed){
      switch (speed) {
        case ExtractionSpeed.SLOW: return binding.extractionColorSlow;
        case ExtractionSpeed.MEDIUM: return binding.extractionColorMedium;
        case ExtractionSpeed.FAST: return binding.extractionColorFast;
        default: return Color.white;
      }
    }

    /// <summary>
    /// Stream of movable objects that user could still use in this round
    /// </summary>
    com.beltelor.TLPLib.Reactive.IObservable<Option<IWObject>> nextUnitObs(ButtonView button, GameST game, WorldM world) {
      // Units already offered, cleared whenever the active player changes.
      var emmitedUnits = new HashSet<IWObject>();
      // Each new turn offers every unit again.
      track(game.activePlayer.subscribe(_ => emmitedUnits.Clear()));
      // A unit qualifies when it has not been offered yet, is warped in, is owned by a friendly
      // player, and either has movement left or is a fighter with an available target.
      bool unitSelectable(IWObject obj) {
        return emmitedUnits.Contains(obj) == false ?
          F.opt(obj as IWarpableObj).filter(o => o.warpableObj.isWarpedIn && game.isFriendly(o.ownedObj.owner.value))
          .filter(o =>
          { 
            // If the unit has movement, it is always selectable
            return F.opt(obj as IMovableObj).filter(a => a.movableObj.movement.value.hasMovement).isDefined 
              || F.opt(obj as IOwnedFighter)
                      .filter(fighter => world.hasAvailableTargets(game, fighter))
                      .isDefined;
          })
          .isDefined
          : false;
      }
      // Takes the first qualifying object in world-object order and records it. Once every unit
      // has been offered, presses yield none until the next clear.
      return button.click.map(_ => {
        var unitOpt = world.objects.firstOpt(unitSelectable);
        unitOpt.each(u => emmitedUnits.Add(u));
        return unitOpt;
      });
    }
  }
}
