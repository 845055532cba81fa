using System.Collections.Generic;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;

namespace game_general.Utils {
  /// <summary>
  /// Events handled one at a time, in the order they were added. The head is taken off before its
  /// handler runs; the next one starts when the handler's future completes, and onAllHandled runs
  /// when the queue is empty.
  /// </summary>
  class TimedEventStack<A> {
    readonly LinkedList<A> queue = new LinkedList<A>();
    readonly Fn<A, Future<Unit>> handler;
    readonly Act onAllHandled;
    bool running;

    public TimedEventStack(Fn<A, Future<Unit>> handler, Act onAllHandled) {
      this.handler = handler;
      this.onAllHandled = onAllHandled;
    }

    public void add(A evt) { queue.AddLast(evt); }
    public void add(IEnumerable<A> evts) { foreach (var e in evts) queue.AddLast(e); }

    public Option<A> peek => queue.Count == 0 ? F.none<A>() : F.some(queue.First.Value);

    public void shift() { if (queue.Count != 0) queue.RemoveFirst(); }

    public void handle() {
      if (running) return;
      running = true;
      loop();
    }

    void loop() {
      while (queue.Count != 0) {
        var head = queue.First.Value;
        queue.RemoveFirst();
        bool sync = true, done = false;
        handler(head).onComplete(_ => {
          done = true;
          if (!sync) loop();
        });
        sync = false;
        // A future that is still pending resumes the loop from its callback.
        if (!done) return;
      }
      running = false;
      onAllHandled();
    }
  }
}
