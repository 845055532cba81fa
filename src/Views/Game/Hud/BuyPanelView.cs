/*
 * Runs the HUD buy panel that appears while the world selection is a SelectedPositionForWarp. It
 * shows a units tab or a buildings tab of warpable objects as buy buttons with costs, an info
 * panel with art, title and text, and stat bars scaled against every warpable in the game. The
 * constructor wires the world selection and the clicked tab into setupView, which rebuilds the
 * buttons and the info panel. The warpables field is shared state: setupView replaces it, and the
 * button-click stream reads it when a click happens, so a click index always maps into the current
 * list. Whether the info panel shows is kept in player preferences.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.HUD;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Buildings;
using game_general.Models.Game.World.Units;
using game_general.Utils;
using game_general.Views.Components;
using JetBrains.Annotations;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Tween.Behaviours;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace game_general.Views.Game.Hud {
  class BuyPanelView : View<BuyPanelBinding> {
    /// <summary>
    /// Emits the stats of the warpable under the clicked button, and also whatever setupView pushes
    /// through fakeButtonClick.
    /// </summary>
    public readonly com.beltelor.TLPLib.Reactive.IObservable<IWarpableObjStats> buttonClicked;
    public readonly com.beltelor.TLPLib.Reactive.IObservable<HudAction> onAction;
    /// <summary>
    /// True while a SelectedPositionForWarp is selected and the window is played forward; false
    /// otherwise. The writable RxRef behind it stays private to the constructor.
    /// </summary>
    public readonly IRxVal<bool> active;

    /// <summary>
    /// Nine views cloned from the template button in the holder. Their count caps how many
    /// warpables a tab can show.
    /// </summary>
    readonly BuyButtonView[] buttons;
    /// <summary>
    /// One LastSubsciption per button, created with track. setupView hands each button's selfState
    /// subscription to its own slot through trackNew.
    /// </summary>
    readonly LastSubsciption[] buttonSubs;
    /// <summary>
    /// The warpables of the current tab for the current selection. It stays null until the first
    /// setupView call, and each call replaces it.
    /// </summary>
    ReadOnlyCollection<IWarpableObjStats> warpables;

    public BuyPanelView(
      [NotNull] BuyPanelBinding binding,
      [NotNull] LocalizedStrings strings,
      [NotNull] BindingsRegistry.Game.Hud.BuyPanel prefabs,
      [NotNull] WorldM world, [NotNull] GameST game
    ) : base(binding) {
      var activeRef = new RxRef<bool>(false);
      active = activeRef;

      // Resource/population cost buttons are created at runtime.
      var button = binding.buttonsHolder.getComponentInChildren<BuyButtonBinding>(true);
      // The template is cloned nine times and each clone is parented next to it with
      // worldPositionStays false. The template itself is then hidden, so only the clones show.
      buttons = Enumerable.Range(0, 9).Select(_ => {
        var b = Object.Instantiate(button);
        b.transform.SetParent(button.transform.parent, false);
        return new BuyButtonView(b);
      }).ToArray();
      button.gameObject.SetActive(false);
      buttonSubs =
        buttons.Select(_ => new LastSubsciption(track)).ToArray();

      // Lets setupView raise a click that no button produced. It is joined into buttonClicked
      // below.
      var fakeButtonClick = new Subject<IWarpableObjStats>();

      // Folds the buttons into one stream, starting from an empty observable. Each click is mapped
      // to warpables.get(idx) at click time, and collect drops None, so a click on index 5 with
      // three warpables emits nothing.
      buttonClicked =
        buttons.zipWithIndex().Aggregate(Observable.empty<IWarpableObjStats>(),
          (obs, t) => t.ua((btn, idx) => obs
            .join(btn.onClick.collect(_ => warpables.get(idx)))
          )
        ).join(fakeButtonClick);
      
      // The first toggle button also answers the Space key, and the second has no key. Both clicks
      // are merged into one toggle stream further down.
      var toggleInfoPanelButtonView = addView(new ButtonView(
        binding.toggleInfoPanelButton, KeyCode.Space.some()
      ));
      var toggleInfoPanelButtonView2 = addView(new ButtonView(
        binding.toggleInfoPanelButton2, Option<KeyCode>.None
      ));
      var closeButtonView = addView(new ButtonView(binding.closeButton));

      // The close button is the only source of onAction, and it always emits CancelHudAction.
      onAction = closeButtonView.click.map<HudAction>(_ => CancelHudAction.i);

      // Tween handling
      setTweenHandlers(binding.wholeWindowTween, gameObject);

      // Some(position) only when the world selection is a SelectedPositionForWarp. Any other
      // selection, or none, yields None.
      var selected = world.selected
        .map(opt => opt.ofType<SelectedPositionForWarp>());

      // Only defined values pass, so downstream setup does not run when the panel closes.
      var selectedWarpable = selected.collect(a => a);

      track(selected.subscribe(selOpt => {
        if (selOpt.isDefined) {
          binding.wholeWindowTween.playForward();
          activeRef.value = true;

          // A selected position with no warpable chosen rewinds the info panel tween to its start.
          if (selOpt.map(sel => sel.selected.isEmpty).getOrElse(false)) {
            // Reset info panel position when nothing is selected.
            binding.infoPanelTween.tween.rewind(true);
          }
        }
        else {
          binding.wholeWindowTween.playBackwards();
          activeRef.value = false;
        }
      }));

      var tabUnitsView = new TabButtonView(binding.tabUnits);
      var tabBuildingsView = new TabButtonView(binding.tabBuildings);

      // Merges clicks on the two tabs into the current group, which starts as UNIT before any
      // click.
      var clickedTab = addView(tabUnitsView).onClick.map(_ => WarpableGroup.UNIT)
      .join(addView(tabBuildingsView).onClick.map(_ => WarpableGroup.BUILDING))
      .toRxVal(WarpableGroup.UNIT);

      // Tab click handling
      track(clickedTab.subscribe((tab) => {
        // Exactly one tab is marked active at a time.
        var unitsTab = tab == WarpableGroup.UNIT;
        tabUnitsView.setActive(unitsTab);
        tabBuildingsView.setActive(!unitsTab);
      }));

      // Button item setters
      track(selectedWarpable.zip(clickedTab).subscribe(t => t.ua((sel, tab) =>
        setupView(sel, tab, strings, prefabs, game, fakeButtonClick)
      )));

      // Toggle info panel.
      toggleInfoPanelVisibility(
        selectedWarpable.map(a => a.selected),
        toggleInfoPanelButtonView.click.joinDiscard(toggleInfoPanelButtonView2.click)
      );
      
      // Setup stats icons
      setupStats(selectedWarpable.map(sel => sel.selected), game);
    }

    /// <summary>
    /// Adds a kind label and seven stat bars that follow the selected warpable. Each bar's maximum
    /// is computed once, here, over all buildings and units. A warpable that lacks the stat counts
    /// as 0, so Health values of 100 and 250 plus one non-owned warpable give a maximum of 250.
    /// </summary>
    void setupStats(com.beltelor.TLPLib.Reactive.IObservable<Option<IWarpableObjStats>> statsObs, GameST game) {
      var parent = binding.statsElementContainer;
      var prefab = binding.statsElement;

      var allWarpables = 
        game.warpables.itemsIn(WarpableGroup.BUILDING)
        .Concat(game.warpables.itemsIn(WarpableGroup.UNIT))
        .ToArray();

      Action<string, Sprite, Fn<IWarpableObjStats, Option<uint>>> singleStat = 
        (name, icon, f) => {
          // Starts from 0u, so the maximum is 0 when no warpable has the stat.
          var maxValue = allWarpables.Aggregate(
            0u, (u, warpable) => Math.Max(u, f(warpable).getOrElse(0))
          );
          addView(new StatsElementView(
            parent, prefab, name, icon, maxValue,
            statsObs.map(sOpt => sOpt.flatMap(f))
          ));
        };

      // Shows the owned object's kind name. collect drops selections that are not IOwnedObjStats.
      addView(new StatsTextView(
        parent, binding.statsText,
        statsObs
          .map(sOpt => sOpt.map(s => s.ownedObj.kind.ToString()))
          .collect(a => a),
        binding.icons.armor
      ));
      singleStat("Warp time", binding.icons.warpTime,
        s => s.warpableObj.warpTime.some()
      );
      singleStat("Health", binding.icons.health,
        s => F.opt(s as IOwnedObjStats).map(st => st.ownedObj.maxHp)
      );
      singleStat("Visibility", binding.icons.visibility,
        s => F.opt(s as IOwnedObjStats).map(st => st.ownedObj.visibility)
      );
      // The movement range is divided by Movement.MULTIPLIER before it is shown and before the
      // maximum is taken.
      singleStat("Movement", binding.icons.movement,
        s => F.opt(s as IMovableObjStats).map(st => st.movableObj.movementRange.value / Movement.MULTIPLIER)
      );
      singleStat("Damage", binding.icons.damage,
        s => F.opt(s as IFighterObjStats).map(st => st.fighterObj.attack.median)
      );
      // The attack range is rounded to the nearest integer and then cast to uint.
      singleStat("Att. range", binding.icons.attackRange,
        s => F.opt(s as IFighterObjStats).map(st => (uint) Mathf.RoundToInt(st.fighterObj.attackRange))
      );
      singleStat("Att. count", binding.icons.attackCount,
        s => F.opt(s as IFighterObjStats).map(st => st.fighterObj.attacks)
      );
    }

    /// <summary>
    /// Keeps a preference-backed flag that both toggle buttons flip. The info panel plays forward
    /// only when that flag is true and a warpable is selected.
    /// </summary>
    void toggleInfoPanelVisibility(
      com.beltelor.TLPLib.Reactive.IObservable<Option<IWarpableObjStats>> selected,
      com.beltelor.TLPLib.Reactive.IObservable<Unit> toggleInfoPanelClick
    ) {
      // Starts from the stored preference, so the choice carries over between sessions.
      var rx = RxRef.a(PrefValues.Game.showWarpableInfo.read);
      track(rx.subscribe(v => {
        PrefValues.Game.showWarpableInfo.write(v);
        // Only the first toggle button is hidden while the panel is shown; the second stays
        // visible.
        binding.toggleInfoPanelButton.gameObject.SetActive(!v);
      }));
      track(toggleInfoPanelClick.subscribe(_ => rx.value = !rx.value));

      setTweenHandlers(binding.infoPanelTween, binding.infoPanel);

      // For each selection, the flag is re-read and combined with whether a warpable is selected.
      // Toggling with nothing selected therefore keeps the panel closed.
      track(selected.flatMap(sel =>
        rx.map(show => show && sel.isDefined)
      ).subscribe(b => {
        if (b) binding.infoPanelTween.playForward();
        else binding.infoPanelTween.playBackwards();
      }));
    }

    /// <summary>
    /// Activates the object when a tween begins and deactivates it only when a reversed run
    /// completes. This keeps it visible through the closing animation.
    /// </summary>
    void setTweenHandlers(BaseTween tween, GameObject go) {
      tween.tween.setOnBeginHandler(_ => go.SetActive(true));
      tween.tween.setOnCompleteHandler(t => { if (t.isReversed) go.SetActive(false); });
    }

    /// <summary>
    /// Title shown above the buttons. Any group other than the two tabs throws.
    /// </summary>
    static String tabName(WarpableGroup tab) {
      switch(tab) {
      case WarpableGroup.BUILDING: return "Buildings";
      case WarpableGroup.UNIT: return "Units";
      default: throw new ArgumentException("Unkown warpable group: " + tab);
      }
    }

    /// <summary>
    /// Picks the selection's unit or building list for the tab. Any other group throws.
    /// </summary>
    static ReadOnlyCollection<IWarpableObjStats> tabToWarpable
    (WarpableGroup tab, SelectedPositionForWarp sel)
    {
      switch(tab) {
      case WarpableGroup.UNIT: return sel.warpableUnits;
      case WarpableGroup.BUILDING: return sel.warpableBuildings;
      default: throw new ArgumentException("Unkown warpable group: " + tab);
      }
    }

    /// <summary>
    /// Returns the button icon for each warpable kind. Extractor, wasp, fortress and ray ship log a
    /// warning and return a null sprite.
    /// </summary>
    class WarpableButtonSpriteVisitor : IWarpableObjStatsVisitor<Sprite>
    {
      readonly BindingsRegistry.Game.Hud.BuyPanel prefabs;

      public WarpableButtonSpriteVisitor(
        BindingsRegistry.Game.Hud.BuyPanel prefabs
      ) {
        this.prefabs = prefabs;
      }
      
      static Sprite missing(string name) {
        Log.warn($"WarpableButtonSpriteVisitor is missing sprite for {name}");
        return null;
      }
      public Sprite visit(ExtractorStats extractor) => missing("extractor");
      public Sprite visit(LaserTowerStats laserTower) => prefabs.buildings.laserTowerBtn;
      public Sprite visit(WarpLinkerStats warpLinker) => prefabs.buildings.warpLinkerBtn;
      public Sprite visit(CorvetteStats corvette) => prefabs.units.corvetteBtn;
      public Sprite visit(WaspStats wasp) => missing("wasp");
      public Sprite visit(GunshipStats gunship) => prefabs.units.gunshipBtn;
      public Sprite visit(FortressStats fortress) => missing("fortress");
      public Sprite visit(RocketFrigateStats rocketFrigate) => prefabs.units.rocketFrigateBtn;
      public Sprite visit(RayShipStats rayShip) => missing("rayship");
      public Sprite visit(ScoutStats scout) => prefabs.units.scoutBtn;
      public Sprite visit(PopulationTowerStats populationTower) => prefabs.buildings.populationTowerBtn;
      public Sprite visit(ActionTowerStats actionTower) => prefabs.buildings.actionTowerBtn;
      public Sprite visit(WarpPrismStats prism) => prefabs.units.warpPrismBtn;
    }
 
    /// <summary>
    /// Maps every warpable kind to its localized title and info strings, including the kinds that
    /// have no sprite.
    /// </summary>
    class WarpableObjectStringsVisitor : IWarpableObjStatsVisitor<WObjectStrings>
    {
      readonly LocalizedStrings strings;

      public WarpableObjectStringsVisitor(LocalizedStrings strings) { this.strings = strings; }

      public WObjectStrings visit(ExtractorStats s) => strings.game.buildings.extractor;
      public WObjectStrings visit(LaserTowerStats s) => strings.game.buildings.laserTower;
      public WObjectStrings visit(WarpLinkerStats s) => strings.game.buildings.warpLinker;
      public WObjectStrings visit(CorvetteStats s) => strings.game.units.corvette;
      public WObjectStrings visit(FortressStats s) => strings.game.units.fortress;
      public WObjectStrings visit(GunshipStats s) => strings.game.units.gunship;
      public WObjectStrings visit(RayShipStats s) => strings.game.units.rayShip;
      public WObjectStrings visit(RocketFrigateStats s) => strings.game.units.rocketFrigate;
      public WObjectStrings visit(ScoutStats s) => strings.game.units.scout;
      public WObjectStrings visit(PopulationTowerStats s) => strings.game.buildings.populationTower;
      public WObjectStrings visit(ActionTowerStats s) => strings.game.buildings.actionTower;
      public WObjectStrings visit(WarpPrismStats s) => strings.game.units.warpPrism;
      public WObjectStrings visit(WaspStats s) => strings.game.units.wasp;
    }

    /// <summary>
    /// Pushes the big art and the title/info text for the selected warpable through the two setters
    /// given by setupView.
    /// </summary>
    class WarpableActionVisitor : IWarpableObjStatsVisitor<Unit>
    {
      readonly BindingsRegistry.Game.Hud.BuyPanel prefabs;
      readonly LocalizedStrings strings;
      readonly Action<Sprite> setSprite;
      readonly Action<WObjectStrings> setTitle;

      public WarpableActionVisitor(BindingsRegistry.Game.Hud.BuyPanel prefabs, 
                                    LocalizedStrings strings, 
                                    Action<Sprite> setSprite,
                                    Action<WObjectStrings> setTitle) {
        this.prefabs = prefabs;
        this.strings = strings;
        this.setSprite = setSprite;
        this.setTitle = setTitle;
      }

      /// <summary>
      /// Clears the art but never calls setTitle, so the title and info text from the previous
      /// selection stay on screen.
      /// </summary>
      Unit missing(string name) {
        Log.warn("No missing sprite/title for warpable: " + name);
        setSprite(null);
        return F.unit;
      }
      public Unit visit(ExtractorStats extractor) => missing("extractor");
      public Unit visit(LaserTowerStats laserTower) { 
        setSprite(prefabs.buildings.laserTowerArt);
        setTitle(strings.game.buildings.laserTower);
        return F.unit;
      }
      public Unit visit(WarpLinkerStats warpLinker) { 
        setSprite(prefabs.buildings.warpLinkerArt);
        setTitle(strings.game.buildings.warpLinker);
        return F.unit;
      }
      public Unit visit(CorvetteStats corvette) { 
        setSprite(prefabs.units.corvetteArt);
        setTitle(strings.game.units.corvette);
        return F.unit;
      }
      public Unit visit(WaspStats wasp) => missing("wasp");
      public Unit visit(GunshipStats gunship) { 
        setSprite(prefabs.units.gunshipArt);
        setTitle(strings.game.units.gunship);
        return F.unit;
      }
      public Unit visit(FortressStats fortress) => missing("fortess");
      public Unit visit(RocketFrigateStats rocketFrigate) { 
        setSprite(prefabs.units.rocketFrigateArt);
        setTitle(strings.game.units.rocketFrigate);
        return F.unit; 
      }
      public Unit visit(RayShipStats rayShip) => missing("rayship");
      public Unit visit(ScoutStats scout) { 
        setSprite(prefabs.units.scoutArt);
        setTitle(strings.game.units.scout);
        return F.unit; 
      }
      public Unit visit(PopulationTowerStats populationTower) {
        setSprite(prefabs.buildings.populationTowerArt);
        setTitle(strings.game.buildings.populationTower);
        return F.unit; 
      }
      public Unit visit(ActionTowerStats actionTower) {
        setSprite(prefabs.buildings.actionTowerArt);
        setTitle(strings.game.buildings.actionTower);
        return F.unit;
      }
      public Unit visit(WarpPrismStats prism) {
        setSprite(prefabs.units.warpPrismArt);
        setTitle(strings.game.units.warpPrism);
        return F.unit;
      }
    }

    /// <summary>
    /// Rebuilds the panel for one position and tab. It swaps in the tab's list, updates the info
    /// panel for the chosen warpable, then rebinds all nine buttons and their affordability
    /// subscriptions.
    /// </summary>
    void setupView(
      SelectedPositionForWarp sel, WarpableGroup tab,
      LocalizedStrings strings,
      BindingsRegistry.Game.Hud.BuyPanel prefabs,
      GameST game,
      com.beltelor.TLPLib.Reactive.IObserver<IWarpableObjStats> fakeButtonClick) {
      // Assigned first, so click mapping and the lookups below use the new list.
      warpables = tabToWarpable(tab, sel);
      
      binding.tabTitle.text = tabName(tab);
      // Warpables past the ninth get no button; only this warning notes it.
      if (warpables.Count > buttons.Length) Log.warn($"We have more warpables ({warpables.Count}) than buttons ({buttons.Length}) !");

      var buttonArt = new WarpableButtonSpriteVisitor(prefabs);
      var stringsVisitor = new WarpableObjectStringsVisitor(strings);

      Action<Sprite> setSprite = s => binding.warpableArt.sprite = s;
      Action<WObjectStrings> setTitle = s => {
        binding.warpableName.text = s.title;
        binding.warpableInfoText.text = s.info;
      };
      var actionVisitor = new WarpableActionVisitor(prefabs, strings, setSprite, setTitle);
      // Stays -1 when nothing in this tab is selected, so no button gets the selected styling. The
      // selfState callbacks below capture it by reference.
      var selectedIndex = -1;

      // If the chosen warpable is not in this tab, for example after switching from units to
      // buildings, the first entry is pushed as a fake click. Otherwise the visitor updates the
      // art and title.
      sel.selected.each(warpable => {
        selectedIndex = warpables.IndexOf(warpable);
        if (selectedIndex == -1) {
          fakeButtonClick.push(warpables[0]);
        }
        else{
          warpable.accept(actionVisitor);
        }
      });

      for (var idx = 0; idx < buttons.Length; idx++) {
        // Copied per iteration so each subscription compares against its own index.
        var buttonIdx = idx;
        var warpableOpt = warpables.get(idx);
        var button = buttons[idx];
        var buttonSub = buttonSubs[idx];

        // A button shows only when a warpable exists at its index; otherwise its blueprint falls
        // back to the empty-slot sprite.
        button.gameObject.SetActive(warpableOpt.isDefined);
        button.binding.blueprint.sprite = warpableOpt.fold(
          prefabs.emptySlot, 
          w => w.accept(buttonArt)
        );
        warpableOpt.each(w => {
          button.binding.resources.text = w.warpableObj.cost.ToString();
          // The population label shows only when the population cost is non-zero.
          var showPopulation = w.warpableObj.populationCost != 0;
          button.setShowPopulation(showPopulation);
          if (showPopulation) {
            button.binding.population.text = w.warpableObj.populationCost.ToString();
          }
          button.binding.label.text = w.accept(stringsVisitor).title;
          // Recomputes affordability on every player-state change. It reads selfState.value rather
          // than the callback argument.
          buttonSub.trackNew(
            game.selfState.subscribe(state => {
              // With a cost of 100 and 80 resources the button has a resource shortage. With a
              // population cost of 3 and population.missing of 2 it has a population shortage.
              var resourcesShortage = game.selfState.value.resources < w.warpableObj.cost;
              var populationShortage = game.selfState.value.population.missing < w.warpableObj.populationCost;
              var enoughTools = !populationShortage && !resourcesShortage;
              // Receives true only when neither resources nor population fall short.
              button.setInactive(enoughTools);
              if (buttonIdx == selectedIndex) {
                // Only the selected button gets shortage or active styling. Zero actions also
                // leads to setShortage, with both flags false when resources and population
                // suffice.
                if (resourcesShortage || populationShortage || game.selfState.value.actions == 0)
                {
                  button.setShortage(resourcesShortage, populationShortage);
                }
                else
                {
                  button.setActive();
                }
              }
            })
          );
        });
      }
    }
  }
}
