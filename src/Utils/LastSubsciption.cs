using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;

namespace game_general.Utils {
  /** Keeps track of the latest subscription and unsubscribes it when the master subscription is unsubscribed. */
  public class LastSubsciption {
    Option<ISubscription> subOpt = F.none<ISubscription>();

    public LastSubsciption(Act<ISubscription> masterSubscription) {
      // The master subscription's unsubscribe drops only the latest tracked subscription.
      masterSubscription(new Subscription(() => subOpt.each(a => a.unsubscribe())));
    }

    public void trackNew(ISubscription newSubscription) {
      // The previous subscription is ended before being replaced, so at most one is ever active.
      subOpt.each(s => s.unsubscribe());
      subOpt = F.some<ISubscription>(newSubscription);
    }
  }
}
