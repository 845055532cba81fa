/*
 * Holds editor-assigned references for a contextual action HUD element: a click zone, an icon with
 * three alternative sprites and an inactive colour, popup and shortage tweens, and matching text,
 * container and gradient groups for resources and population.
 */
using com.beltelor.TLPLib.Components;
using com.beltelor.TLPLib.Tween.Behaviours;
using game_general;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Game.Hud {
    public class ContextualActionBinding : Binding {
        public GameObject clickZone, spacer;

        public Color inactiveIconColor;

        public Image icon;
        public Sprite iconWarp, iconResources, iconBuild;

        public BaseTween warpPopupTween;

        public RotateAnimation rotateAnimation;

        public Text
            resourcesText;

        public GameObject resourcesContainer;
        public MonoBehaviour resourcesGradient;
        public BaseTween
            resourcesShortageTween;

        public Text populationText;
        public GameObject populationContainer;
        public MonoBehaviour populationGradient;
        public BaseTween populationShortageTween;
    }
}
