/*
 * Drives a buy button's look through three exclusive states: selected, inactive, and selected with
 * a shortage. Each public setter first calls setState, which rewinds both cost tweens, resets
 * gradients, icon and number colors to normal and shows only the matching background. The setter
 * then overrides what its state needs. The view exposes clicks from a forwarder it attaches and
 * enables press downscaling only while selected.
 */
using game_general.Utils.Behaviours;
using game_general.Views.Components;
using com.beltelor.TLPLib.Components;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Tween.Behaviours;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Game.Hud {
    public class BuyButtonBinding : Binding {
        public Text label;
        public Text resources;
        public Text population;
        public MonoBehaviour resourcesGradient, populationGradient;
        public Image blueprint;
        public Image resourceIcon;
        public Image populationIcon;
        public GameObject activeBack;
        public GameObject inactiveBack;
        public GameObject shortageBack;
        /// <summary>
        /// These colors serve setColors and the cost texts: activeColor is used for both selected
        /// states, inactiveColor for an inactive button that can still build, and
        /// inactiveShortageColor for one that cannot.
        /// </summary>
        public Color activeColor, inactiveColor, inactiveShortageColor, inactiveIconColor, activeIconColor,
            numberRed, numberNormal, numberInactive;
        public BaseTween resourcesTween;
        public BaseTween populationTween;
    }

    class BuyButtonView : View<BuyButtonBinding> {
        private enum ButtonState {
            SELECTED,
            INACTIVE,
            SELECTED_SHORTAGE
        }

        /// <summary>
        /// This is the click stream of the UIClickForwarder added to the button's object in the
        /// constructor.
        /// </summary>
        public IObservable<Unit> onClick;
        private readonly UIDownScale downScale;

        public BuyButtonView(BuyButtonBinding binding) : base(binding) {
            onClick = 
                binding.gameObject.AddComponent<UIClickForwarder>().onClick;
            downScale = binding.gameObject.EnsureComponent<UIDownScale>();
        }
        
        /// <summary>
        /// This is the selected state with affordable costs: icons and numbers keep setState's
        /// normal colors, and press downscaling is turned on only here.
        /// </summary>
        public void setActive() {
            setState(ButtonState.SELECTED);
            setColors(binding.activeColor);
            downScale.enabled = true;
        }

        private void setColors(Color color) {
            binding.label.color = color;
            binding.blueprint.color = color;
            // The inactive background's Image is tinted even while that background is hidden, so
            // it matches once shown.
            binding.inactiveBack.GetComponent<Image>().color = color;
        }

        public void setInactive(bool canBuild) {
            setState(ButtonState.INACTIVE);
            setColors(canBuild ? 
                binding.inactiveColor : 
                binding.inactiveShortageColor
            );
            // When the unit can't be built, this dims the icons and cost numbers and turns off
            // both gradients; with canBuild true they keep the normal look.
            if (!canBuild) {
                binding.resourceIcon.color = binding.inactiveIconColor;
                binding.populationIcon.color = binding.inactiveIconColor;
                binding.resources.color = binding.numberInactive;
                binding.population.color = binding.numberInactive;
                binding.resourcesGradient.enabled = false;
                binding.populationGradient.enabled = false;
            }
            downScale.enabled = false;
        }

        private void rewindTweens() {
            binding.populationTween.tween.rewind(true);
            binding.resourcesTween.tween.rewind(true);
        }

        /// <summary>
        /// Example: setShortage(true, false) plays only the resources tween and disables only the
        /// resources gradient, yet both cost numbers turn red.
        /// </summary>
        public void setShortage(bool resources, bool population) {
            setState(ButtonState.SELECTED_SHORTAGE);
            setColors(binding.activeColor);
            if (resources) binding.resourcesTween.play();
            if (population) binding.populationTween.play();
            binding.resourcesGradient.enabled = !resources;
            binding.populationGradient.enabled = !population;
            binding.resources.color = binding.numberRed; 
            binding.population.color = binding.numberRed;
            downScale.enabled = false;
        }
        
        /// <summary>
        /// This must run before each state's own overrides, since it returns every shared visual to
        /// its default.
        /// </summary>
        private void setState(ButtonState state) {
            rewindTweens();
            
            binding.resourcesGradient.enabled = true;
            binding.populationGradient.enabled = true;
            binding.resourceIcon.color = binding.activeIconColor;
            binding.populationIcon.color = binding.activeIconColor;
            binding.resources.color = binding.numberNormal; 
            binding.population.color = binding.numberNormal;

            // Exactly one of the three backgrounds ends up active.
            binding.activeBack.SetActive(state == ButtonState.SELECTED);
            binding.inactiveBack.SetActive(state == ButtonState.INACTIVE);
            binding.shortageBack.SetActive(state == ButtonState.SELECTED_SHORTAGE);
        }

        /// <summary>
        /// This works independently of the button state and shows or hides the population icon and
        /// count together.
        /// </summary>
        public void setShowPopulation(bool needsPopulation) {
            binding.populationIcon.gameObject.SetActive(needsPopulation);
            binding.population.gameObject.SetActive(needsPopulation);
        }
    }
}
