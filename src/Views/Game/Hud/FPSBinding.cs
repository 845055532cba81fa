/*
 * Shows the frame rate from an FPS counter on the same object, worst or average over the set
 * interval, as text and as an image fill measured against 60.
 */
using com.beltelor.TLPLib.Components;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;
using UnityEngine.UI;
using game_general.Utils.Behaviours;

namespace game_general.Views.Game.Hud {
  public class FPSBinding : Binding {
    public Text txt;
    public Image img;
    public bool worst;
    public float interval;

    internal void Start() {
      var counter = gameObject.EnsureComponent<FPSCounter>();
      var fpsStream = worst ? counter.worstFpsOverTime(interval) : counter.averageFpsOverTime(interval);
      fpsStream.subscribe(fps => {
        var roundedFps = Mathf.RoundToInt(fps);
        // Rounded values above 60 show as "60+", e.g. 61.2 rounds to 61 and shows "60+".
        txt.text = roundedFps > 60 ? "60+" : roundedFps.ToString();
        img.fillAmount = fps / 60f;
      });
    }
  }
}
