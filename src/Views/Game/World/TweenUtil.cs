using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Tween;

namespace game_general.Views.Game.World {
  static class TweenUtil {
    /// <summary>
    /// Gives f a setter that runs each future factory only after the future of the previous one
    /// has completed, so the animations play one after another.
    /// </summary>
    public static A withFutureChained<A>(Fn<Act<Fn<Future<Unit>>>, A> f) {
      var last = Future.successful(F.unit);
      return f(next => { last = last.flatMap(_ => next()); });
    }

    /// <summary>
    /// Gives body a setter that destroys the tween set before and keeps the new one.
    /// </summary>
    public static void withTweenFuture(Act<Act<ITweenFuture>> body) {
      var current = F.none<ITweenFuture>();
      body(tf => {
        current.each(c => c.destroy());
        current = tf.some();
      });
    }
  }
}
