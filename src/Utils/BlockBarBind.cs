/*
 * Binds observable values to a BlockBar, animating its activeActions from the bar's current value
 * to each new target over TWEEN_DURATION seconds. Each tween is created with Go.to and passed to
 * the setter that UGUIBind.withTween supplies. The start value is read when a value is emitted, so
 * each animation begins from wherever the bar is at that moment. The overloads that also carry a
 * storage or maximum set maxActions right away, before the fill animates.
 */
using com.beltelor.TLPLib.Binding;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Utils.Behaviours;
using UnityEngine;

namespace game_general.Utils {
  public static class BlockBarBind {
    private const float TWEEN_DURATION = 0.5f;
    
    public static ISubscription bind(this IObservable<uint> subject, BlockBar bar) {
      return UGUIBind.withTween(set => subject.subscribe(end => {
        var start = bar.activeActions;
        set(Go.to(bar, TWEEN_DURATION, new GoTweenConfig().
          floatCallbackProp(f => bar.activeActions = (uint) intLerp((int) start, (int) end, f), 0, 1, false)
        ));
      }));
    }
    public static ISubscription bind(this IObservable<ValueWithStorage> subject, BlockBar bar) {
      return UGUIBind.withTween(set => subject.subscribe(end => {
        var start = bar.activeActions;
        // The capacity changes at once, while only the filled count is animated.
        bar.maxActions = end.storage;
        set(Go.to(bar, TWEEN_DURATION, new GoTweenConfig().
          floatCallbackProp(f => bar.activeActions = (uint) intLerp((int) start, (int) end.value, f), 0, 1, false)
        ));
      }));
    }

    public static ISubscription bind(
      this IObservable<Tpl<float, uint>> subject, BlockBar bar, bool instant = false
    ) {
      // The instant path skips tweening and applies both values directly.
      if (instant)
        return subject.subscribe(t => {
          bar.maxActions = t._2;
          bar.activeActions = t._1;
        });
      else
        return UGUIBind.withTween(set => subject.subscribe(end => {
          var start = bar.activeActions;
          bar.maxActions = end._2;
          set(Go.to(bar, TWEEN_DURATION, new GoTweenConfig().
            floatCallbackProp(f => bar.activeActions = Mathf.Lerp(start, end._1, f), 0, 1, false)
          ));
        }));
    }

    /// <summary>
    /// Interpolates in integers by rounding the scaled difference: start 2, end 8, t 0.4 gives 2 +
    /// RoundToInt(2.4) = 4, and start 8, end 2 gives 8 + RoundToInt(-2.4) = 6.
    /// </summary>
    private static int intLerp(int start, int end, float t) {
      return start + Mathf.RoundToInt((end - start) * t);
    }
  }
}
