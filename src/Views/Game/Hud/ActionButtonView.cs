/*
 * Shows one HUD action as a button. Assigning the action property picks the button's sprite from
 * the action's type, shows or hides the button, and dims it while the action reports an
 * invalidity. The view keeps the current action paired with its invalidity subscription so that
 * the next assignment can end it. Its click stream re-emits the assigned action on each base
 * click.
 */
using com.beltelor.TLPLib;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Functional.Matching;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Tween;
using game_general.Models.Game.HUD;
using game_general.Models.Game.World.Units;
using game_general.Utils.Behaviours;
using game_general.Views.Components;
using UnityEngine;
using UnityEngine.UI;
using SpecialActionVisitor = game_general.Models.Game.World.ISpecialActionVisitor<UnityEngine.Sprite>;

namespace game_general.Views.Game.Hud {
  class ActionButtonView : ButtonView {
    public readonly IObservable<HudAction> click;
    readonly BindingsRegistry.Game.Hud.HudButtons prefabs;

    /// <summary>
    /// Holds the action together with its invalidity subscription, and is none while the button is
    /// hidden.
    /// </summary>
    Option<Tpl<HudAction, ISubscription>> _action;
    
    public Option<HudAction> action { 
      get { return _action.map(a => a._1); } 
      set {
        // Ends the previous action's invalidity subscription first, so an old action can no longer
        // change this button's alpha.
        _action.each(a => a._2.unsubscribe());

        gameObject.SetActive(value.isDefined);
        _action = value.map(act => {
          var image = binding.image;
          image.sprite = act
            .match()
            .returning<Sprite>()
            .when((CancelHudAction _) => prefabs.cancel)
            .when((WarpExtractorHudAction _) => prefabs.warpExtractor)
            .when((ConfirmWarpHudAction _) => prefabs.warpConfirm)
            .when((SpecialHudAction a) => a.obj.accept(new SpecialActionSpriteVisitor(prefabs)))
            .when((MoveAttackConfirmationAction _) => prefabs.attackConfirm)
            .get();
          // Full alpha when the action has no invalidity, 0.3 otherwise; the subscription is kept
          // in the pair so the next assignment can end it.
          var invalidityStream = act.invalidity.subscribe(
            invalidity => binding.image.color = binding.image.color.withAlpha(invalidity.isEmpty ? 1 : 0.3f)
          );
          return F.t(act, invalidityStream);
        });
      }
    }

    public ActionButtonView(ButtonBinding binding, BindingsRegistry.Game.Hud.HudButtons prefabs, KeyCode key) : base(binding, key.some()) {
      this.prefabs = prefabs;
      binding.gameObject.EnsureComponent<UIEventsHack>();
      // Clicks while no action is assigned are dropped by collect; otherwise the current action is
      // emitted.
      click = base.click.collect(_ => action);
    }

    class SpecialActionSpriteVisitor : SpecialActionVisitor {
      readonly BindingsRegistry.Game.Hud.HudButtons prefabs;

      public SpecialActionSpriteVisitor(BindingsRegistry.Game.Hud.HudButtons prefabs) {
        this.prefabs = prefabs;
      }

      /// <summary>
      /// Special actions are not expected from extractors or warp gates, so reaching either of
      /// these visits throws.
      /// </summary>
      public Sprite visit(game_general.Models.Game.World.Buildings.Extractor model) {
        throw new IllegalStateException();
      }

      public Sprite visit(game_general.Models.Game.World.Buildings.WarpGate model) {
        throw new IllegalStateException();
      }

      public Sprite visit(game_general.Models.Game.World.Buildings.LaserTower model) {
        return prefabs.specialLaserTower;
      }

      public Sprite visit(Corvette model) {
        return prefabs.specialCorvette;
      }

      public Sprite visit(RocketFrigate model) {
        return prefabs.specialRocketFrigate;
      }

      public Sprite visit(RocketFrigateDeployed model) {
        return prefabs.specialRocketFrigateDeployed;
      }

      public Sprite visit(WarpPrism model) {
        return prefabs.specialWarpPrism;
      }
    }
  }
}
