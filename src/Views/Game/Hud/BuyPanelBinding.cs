/*
 * Holds the buy panel's references: the warpable buttons container, an info panel with art, name
 * and text, tab and close buttons, window and info panel tweens, stats elements and their icon
 * sprites.
 */
using com.beltelor.TLPLib.Tween.Behaviours;
using game_general.Views.Components;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Game.Hud {
    public class BuyPanelBinding : Binding {
        [Tooltip("Warpable buttons must be children of this object")]
        public GameObject buttonsHolder;
        [Tooltip("Panel for art/information about a unit")]
        public GameObject infoPanel;
        public Image warpableArt;
        public Text warpableName;
        public Text warpableInfoText;
        public Text tabTitle;
        public ButtonBinding toggleInfoPanelButton, toggleInfoPanelButton2, closeButton;
        public BaseTween wholeWindowTween;
        public BaseTween infoPanelTween; 
        public TabButtonBinding tabUnits, tabBuildings;
        public StatsElementBinding statsElement;
        public StatsTextBinding statsText;
        public Transform statsElementContainer;
        public Icons icons;
        
        /// <summary>
        /// The attribute makes the per-stat sprites serializable, so Unity stores them inside this
        /// binding and shows them in the Inspector.
        /// </summary>
        [System.Serializable]
        public struct Icons {
            public Sprite visibility, movement, health, damage, attackRange, attackCount, armor, warpTime;
        }
    }
}
