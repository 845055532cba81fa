/*
 * Shows a floating button for the contextual action of the current selection. From the selection
 * it builds a reactive stream of the action that should be offered, or none. It also updates the
 * icon, cost labels and shortage effects whenever the action or its invalidity changes. Each late
 * update it pins the button to the selection's screen point. Clicks are turned into the current
 * action, taken from the `action` field that the stream subscription writes.
 */
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.HUD;
using game_general.Models.Game.World;
using game_general.Utils;
using game_general.Utils.Behaviours;
using com.beltelor.TLPLib.Components;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Functional.Matching;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Concurrent;
using UnityEngine;
using UnityEngine.UI;
using static game_general.Models.Game.HUD.HudActionInvalidity;

namespace game_general.Views.Game.Hud {
  /** Also contains adaption of extractor hud actions to select icon for cell extractors*/
  class ContextualActionView : View<ContextualActionBinding> {
    readonly RectTransform rectTransform;
    public readonly IObservable<HudAction> onClick;
    /// <summary>
    /// The action shown at the moment; the click stream reads it, so it must be set before the
    /// button becomes active.
    /// </summary>
    Option<HudAction> action;
    /// <summary>
    /// World point of the selection, written inside the selection mapping and read on every late
    /// update to place the button.
    /// </summary>
    Vector3 position;

    public ContextualActionView(ContextualActionBinding binding, IRxVal<Option<UserSelection>> selected, GameST game) : base(binding) {
      binding.clickZone.AddComponent<UIEventsHack>();
      var uiForwarder = binding.clickZone.AddComponent<UIClickForwarder>();
      // Emits the action held when the click happens; clicks are dropped while no action is set.
      onClick = uiForwarder.onClick
                           .map(_ => action)
                           .collect(a => a);
      rectTransform = binding.GetComponent<RectTransform>();

      // An action is dropped while its invalidity is the default value or NOT_WARPED_IN, and it is
      // kept for any other invalidity or none. A SpecialHudAction whose object is owned is kept
      // only while its owner is the local player.
      var actionsRx =
        selected.map(selOpt => selOpt.flatMap(sel => {
                      // This runs as a side effect of the mapping, so `position` follows each new
                      // selection even when no action results.
                      position = sel.match().returning<Vector3>()
                                    .when((SelectedWObject obj) => boundsToPos(obj.obj.bounds.value))
                                    .when((SelectedPosition pos) => boundsToPos(pos.position.toBounds))
                                    .getOrElse(Vector3.zero);
                      return sel.contextualAction(game.self, game.selfState);
                    })).flatMap(opt => opt.fold(
                                           () => RxVal.a(F.none<HudAction>()),
                                           a => a.invalidity.map(invOpt =>
                                             invOpt.fold(
                                               () => opt,
                                               inv => inv == default(HudActionInvalidity) || inv == NOT_WARPED_IN
                                                 ? F.none<HudAction>() : opt
                                             ).flatMap(a2 =>
                                               F.opt(a2 as SpecialHudAction).fold(
                                                 () => opt,
                                                 sp => F.opt((IOwnedObj) sp.obj).fold(
                                                   () => opt,
                                                   owned => F.unit.some()
                                                     .filter(_ => owned.ownedObj.owner.value == (OwnerID) game.self.id)
                                                     .map(_ => a2)
                                                 )
                                               )
                                             )
                                           )));
   
      var invaliditySub = new LastSubsciption(track);
      track(
        actionsRx.subscribe(actOpt => {
                              action = actOpt;
                              binding.gameObject.SetActive(action.isDefined);
                              action.each(a => {
                                // Signed resource change: a warp extractor costs its resources, so
                                // a cost of 150 gives -150, and the other matched actions give 0.
                                var effectAction = a.match()
                                .returning<int>()
                                .when((ConfirmWarpHudAction _) => 0)
                                .when((WarpExtractorHudAction act) => -(int) act.warpable.warpableObj.cost)
                                .when((AsteroidForceExtractHudAction act) => 0)
                                .getOrElse(0);
                              var populationAction = a.match()
                                                      .returning<int>()
                                                      .when((WarpExtractorHudAction act) => (int) act.warpable.warpableObj.populationCost)
                                                      .getOrElse(0);
                              var sprite = a.match().returning<Sprite>()
                                            .when((AsteroidForceExtractHudAction _) => binding.iconResources)
                                            .when((WarpExtractorHudAction _) => binding.iconBuild)
                                            .getOrElse(binding.iconWarp);
                              binding.icon.sprite = sprite;
                              binding.resourcesContainer.SetActive(effectAction != 0);
                              // The format puts a sign on the number, so -150 shows as "-150" and
                              // 40 as "+40"; the container is hidden at zero.
                              binding.resourcesText.text = effectAction.ToString("+#;-#");
                                binding.populationContainer.SetActive(populationAction != 0);
                                binding.populationText.text = populationAction.ToString();
                                // The spacer fills the gap only when both cost labels are hidden.
                                binding.spacer.SetActive(effectAction == 0 && populationAction == 0);
                              // The invalidity subscription for each action is held through
                              // invaliditySub rather than tracked directly.
                              invaliditySub.trackNew(a.invalidity.subscribe(invOpt => {
                                invOpt.voidFold(() => {
                                                  // When valid, only the warp icon spins. When
                                                  // invalid, resources show a shortage only if the
                                                  // action costs resources and the reason is
                                                  // NOT_ENOUGH_RESOURCES. Population is marked short
                                                  // only if the action needs population and `missing`
                                                  // is below that need: with a need of 3, a `missing`
                                                  // of 5 stays normal and 2 plays the shortage tween.
                                                  binding.rotateAnimation.enabled = sprite == binding.iconWarp;
                                                  binding.icon.color = Color.white;
                                                  resourcesInfo(true);
                                                  populationInfo(true);
                                                },
                                                inv => {
                                                  binding.rotateAnimation.enabled = false;
                                                  binding.icon.color = binding.inactiveIconColor;
                                                  resourcesInfo(effectAction >= 0 || inv != NOT_ENOUGH_RESOURCES);
                                                  populationInfo(populationAction <= 0 || (long) game.selfState.value.population.missing >= populationAction);
                                                });
                                
                                // Rewinds the spinning icon whenever rotation is turned off, so
                                // the icon is not left at an angle.
                                if (!binding.rotateAnimation.enabled) binding.rotateAnimation.reset();
                              }));
                                // The popup tween replays each time a defined action arrives.
                                binding.warpPopupTween.restart();
                              });
                            }
                         ));

      // Subscribes to the current action's invalidity with an empty handler, so the only effect is
      // to keep that stream subscribed while the view lives.
      track(actionsRx.flatMap(opt => {
           IRxVal<Option<HudActionInvalidity>> invalidityO =
             opt.map(a => a.invalidity).getOrElse(() => RxVal.a(F.none<HudActionInvalidity>()));
           return invalidityO;
         })
        .subscribe(_ => { }));

      // Late updates are followed only while an action exists, and the stream switches to empty
      // otherwise. Setting both anchors to the viewport point of `position` pins the button there
      // after this frame's Update code has run.
      track(actionsRx
        .flatMap(opt => opt.fold(Observable.empty<Unit>, _ => ASync.onLateUpdate))
        .subscribe(_ => {
                     rectTransform.anchorMin = rectTransform.anchorMax =
                       Camera.main.WorldToViewportPoint(position);
                   }));
    }

    /// <summary>
    /// A valid state shows the gradient and rewinds the shortage tween. An invalid state plays that
    /// tween.
    /// </summary>
    void resourcesInfo(bool valid) {
      binding.resourcesGradient.enabled = valid;
      if(valid) binding.resourcesShortageTween.tween.rewind();
      else binding.resourcesShortageTween.tween.play();
    }

    void populationInfo(bool valid) {
      binding.populationGradient.enabled = valid;
      if (valid) binding.populationShortageTween.tween.rewind();
      else binding.populationShortageTween.tween.play();
    }

    /// <summary>
    /// Maps the centre of the 2D bounds onto the ground plane: x stays x, y becomes z, and height
    /// is 0.
    /// </summary>
    static Vector3 boundsToPos(WBounds bounds) => new Vector3(bounds.center.x, 0, bounds.center.y);
  
  }
}
