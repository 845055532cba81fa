/*
 * A do-nothing IGCM singleton: the instance id future never completes, and subscribe and
 * unsubscribe report success at once.
 */
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;

namespace game_general.Utils.GCM {
  public class NoOpGCM : IGCM {
    public static readonly NoOpGCM instance = new NoOpGCM();

    NoOpGCM() {}

    public Future<string> fetchInstanceId() => Future.unfullfiled<string>();

    public Future<Unit> subscribeToTopic(string topic) => Future.successfulUnit;
    public Future<Unit> unsubscribeFromTopic(string topic) => Future.successfulUnit;
  }
}
