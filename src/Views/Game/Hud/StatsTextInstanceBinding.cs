/*
 * Holds the label and icon that StatsTextView fills in.
 */
using game_general;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Game.Hud
{
    public class StatsTextInstanceBinding : Binding {
        public Text label;
        public Image icon;
    }
}
