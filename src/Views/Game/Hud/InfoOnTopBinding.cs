/*
 * Binding that holds a Text element and a showDelay value, which defaults to 2.
 */
using com.beltelor.TLPLib.Reactive;
using game_general.Models;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Game.Hud {
  public class InfoOnTopBinding : Binding {
    public Text text;
    public float showDelay = 2;
  }
}
