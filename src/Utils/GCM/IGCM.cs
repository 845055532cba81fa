/*
 * Asynchronous operations: fetch an instance ID string, and subscribe to or unsubscribe from a
 * topic.
 */
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;

namespace game_general.Utils.GCM {
  public interface IGCM {
    Future<string> fetchInstanceId();
    Future<Unit> subscribeToTopic(string topic);
    Future<Unit> unsubscribeFromTopic(string topic);
  }
}
