/*
 * Holds the label, number, icon and block bar that StatsElementView fills in.
 */
using game_general;
using game_general.Utils.Behaviours;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Game.Hud
{
    public class StatsElementInstanceBinding : Binding {
        public Text label;
        public Text number;
        public Image icon;
        public BlockBar bar;
    }
}
