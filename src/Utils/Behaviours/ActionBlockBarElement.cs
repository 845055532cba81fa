/*
 * Animates two overlay images on a bar element. The highlight image gets a grow-then-shrink burst
 * on activate and on deactivate, and an endless scale pulse for a price highlight. The red image
 * gets an endless alpha pulse. Awake builds all three tweens once, and later calls only restart or
 * pause them, so Awake must run before any other method.
 */
using com.beltelor.TLPLib.Annotations;
using com.beltelor.TLPLib.Extensions;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Utils.Behaviours {
  public class ActionBlockBarElement : BlockBarElement {
    public Image highlight, red;

    AbstractGoTween disappearTween, highlightedTween, redTween;

    [UsedImplicitly]
    void Awake() {
      // Scales highlight up to 1.5 over 0.4 s, then down to 0 over 0.6 s, and shows the image only
      // while the chain runs.
      disappearTween = new GoTweenChain().append(
        Go.to(highlight.transform, 0.4f, new GoTweenConfig()
          .scale(new Vector3(1.5f, 1.5f, 0f)).setEaseType(GoEaseType.CubicIn)
        )
      ).append(
        Go.to(highlight.transform, 0.6f, new GoTweenConfig()
          .scale(new Vector3(0f, 0f, 0f)).setEaseType(GoEaseType.CubicOut)
        )
      );
      disappearTween.setOnBeginHandler(_ => highlight.enabled = true);
      disappearTween.setOnCompleteHandler(_ => highlight.enabled = false);
      
      // Ping-pongs the scale between 1 and 1.5 forever. It starts paused and is kept after
      // completion, so restart can reuse the same tween.
      highlightedTween =
      Go.to(highlight.transform, 0.4f, new GoTweenConfig()
        .floatCallbackProp(f => highlight.transform.localScale = Vector3.Lerp(Vector3.one, new Vector3(1.5f, 1.5f, 0f), f), 0, 1, false)
        .setEaseType(GoEaseType.CubicIn)
        .setIterations(-1)
        .tap(a => a.loopType = GoLoopType.PingPong)
        .startPaused()
      ).tap(a => a.autoRemoveOnComplete = false);
      
      highlightedTween.setOnBeginHandler(_ => highlight.enabled = true);

      // The callback moves red's alpha from 0 to 1 and back, endlessly, with the same pause and
      // reuse settings as the pulse above.
      redTween = 
      Go.to(highlight.transform, 0.4f, new GoTweenConfig()
        .floatCallbackProp(f => red.color = red.color.withAlpha(f), 0, 1, false)
        .setEaseType(GoEaseType.CubicIn)
        .setIterations(-1)
        .tap(a => a.loopType = GoLoopType.PingPong)
        .startPaused()
      ).tap(a => a.autoRemoveOnComplete = false);
      
      redTween.setOnBeginHandler(_ => red.enabled = true);

      // Red stays hidden until its tween begins.
      red.enabled = false;
    }

    protected override void activate() {
      disappearTween.restart();
    }

    protected override void deactivate() {
      disappearTween.restart();
    }

    public void enablePriceHighlight() {
      highlightedTween.restart();
    }
    
    public void enableRedHighlight() {
      redTween.restart();
    }

    /// <summary>
    /// Pausing keeps both tweens reusable for the next restart. Hiding the images clears whatever
    /// frame they stopped on.
    /// </summary>
    public void disableHighlights() {
      highlightedTween.pause();
      redTween.pause();
      highlight.enabled = false;
      red.enabled = false;
    }
  }
}
