// Stand-in for the analytics client library (ClientImpl, IMetric, IDimension): logs each hit it is given instead of sending it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace com.beltelor.GoogleAnalytics {
  public interface IMetric { }
  public interface IDimension { }

  public class ClientImpl : Client {
    public static string randomClientId => Guid.NewGuid().ToString();

    bool sessionStarted;

    public ClientImpl(string trackingId, string clientId, string appName, string version) {
      Debug.Log($"[Analytics] client {clientId} of {appName} {version}, tracking id {trackingId}");
    }

    static void hit(string type, params (string name, object value)[] fields) {
      var parts = fields.Where(f => f.value != null).Select(f => $" {f.name}={f.value}");
      Debug.Log($"[Analytics] {type}{string.Concat(parts)}");
    }

    static string join<K, V>(IDictionary<K, V> values) =>
      values == null ? null : string.Join(",", values.Select(kv => $"{kv.Key}:{kv.Value}"));

    public void SessionStart() {
      if (sessionStarted) throw new InvalidOperationException("Analytics session already started");
      sessionStarted = true;
      hit("session start");
    }

    public void SessionEnd() {
      if (!sessionStarted) throw new InvalidOperationException("Analytics session not started");
      sessionStarted = false;
      hit("session end");
    }

    public void Event(
      string category = null, string action = null, string label = null, int? value = null,
      IDictionary<IMetric, uint> metricValues = null, IDictionary<IDimension, string> dimensionValues = null
    ) => hit("event", ("category", category), ("action", action), ("label", label), ("value", value),
      ("metrics", join(metricValues)), ("dimensions", join(dimensionValues)));

    public void AppView(string screenName) => hit("screen view", ("screen", screenName));

    public void Item(
      string name, float? price = null, int? quantity = null, string code = null, string category = null,
      string currencyCode = null
    ) => hit("item", ("name", name), ("price", price), ("quantity", quantity), ("code", code),
      ("category", category), ("currency", currencyCode));
  }
}
