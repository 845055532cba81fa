/*
 * Keeps an ordered list of live controllers and offers each server message to them in turn. While
 * publish is dispatching, add, remove and removeAll are not applied to the list. They are recorded
 * in a pending list instead. The finally block replays them in the order they were requested once
 * dispatch ends, so a handler can add or remove controllers, itself included, without disturbing
 * the enumeration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.beltelor.TLPLib.Logger;
using static com.beltelor.TLPLib.Extensions.IEnumerableExts;
using static com.beltelor.TLPLib.Functional.F;
using com.beltelor.TLPLib.Functional;
using game_general.Controllers;
using game_general.Models;
using NetMsg = game_general.Networking.Messages.Messages.FromServer;

namespace game_general.Routing {
  class Router {
    public IEnumerable<Controller> controllers { get { return _controllers; } }

    public void add(Controller controller) {
      // Deferred while publishing because the LINQ query in publish is still enumerating
      // _controllers, and a List changed during enumeration throws.
      if (publishing) {
        pending.Add(t(controller, PendingOperation.ADD));
      }
      else _controllers.Add(controller);
    }

    public void remove(Controller controller) {
      if (publishing) {
        pending.Add(t(controller, PendingOperation.REMOVE));
      }
      else {
        _controllers.Remove(controller);
        // Removal also disposes the controller as soon as it leaves the list.
        controller.Dispose();
      }
    }

    public void removeAll() {
      if (publishing) {
        // This operation needs no controller, so null fills the tuple slot.
        pending.Add(t<Controller, PendingOperation>(null, PendingOperation.REMOVE_ALL));
      }
      else {
        foreach (var c in _controllers) c.Dispose();
        _controllers.Clear();
      }
    }

    public AppState currentAppState = InLoginAppState.instance;

    readonly List<Controller> _controllers = new List<Controller>();
    readonly List<Tpl<Controller, PendingOperation>> pending = new List<Tpl<Controller, PendingOperation>>();

    enum PendingOperation {
      ADD, REMOVE, REMOVE_ALL
    }

    bool publishing;
    public void publish(NetMsg msg) {
      try {
        publishing = true;
        // Any stops at the first handler that returns true, so later controllers never see a
        // message an earlier one claimed.
        var handled = _controllers.OfType<IServerMessageHandler>().Any(c => c.handleMsg(msg));
        if (!handled) {
          Log.error(
            $"Unhandled server message: {msg}\nCurrent controllers: " +
            $"{_controllers.asString(true)}"
          );
        }
      }
      finally {
        publishing = false;
        // Runs after publishing is reset to false, so each replayed call applies immediately
        // instead of being queued again.
        doPending();
      }
    }

    void doPending() {
      foreach (var pair in pending) {
        if (pair._2 == PendingOperation.ADD) add(pair._1);
        else if (pair._2 == PendingOperation.REMOVE) remove(pair._1);
        else if (pair._2 == PendingOperation.REMOVE_ALL) removeAll();
        else throw new Exception($"Unknown operation: {pair._2}");
      }
      pending.Clear();
    }
  }
}
