/*
 * Holds the UI references for attack target info: the title and numbers texts, three health bars
 * and an attack arrow image.
 */
using game_general.Utils.Behaviours;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Game.Hud {
    public class AttackTargetInfoBinding : Binding {
        public Text title, numbers;
        public BlockBar hpBarCurrent, hpBarDamaged, hpBarPartiallyDamaged;
        public Image attackArrow;
    }
}
