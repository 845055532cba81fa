using System.Collections.Generic;

namespace com.beltelor.GoogleAnalytics {
  /// <summary>
  /// Analytics client contract. Every parameter of Event is optional, so the caller chooses which
  /// fields are sent.
  /// </summary>
  public interface Client {
    /// <summary>
    /// Session should start right after the app is run.
    /// NOTE: Client should throw an exception if this is called twice without SessionEnd between them.
    /// </summary>
    void SessionStart();
    /// <summary>
    /// Session should end right before the app is closed.
    /// NOTE: Client should throw an exception if this is called before SessionStart.
    /// </summary>
    void SessionEnd();
    /// <summary>
    /// Metric values are unsigned, and a null dictionary means no custom metrics or dimensions are
    /// attached.
    /// </summary>
    void Event(
      string category = null,
      string action = null,
      string label = null,
      int? value = null,
      IDictionary<IMetric, uint> metricValues = null,
      IDictionary<IDimension, string> dimensionValues = null
    );
    /// <summary>
    /// Records a screen view under the given screen name.
    /// </summary>
    void AppView(string screenName);
    /// <summary>
    /// Records a purchased item; every field except the name is optional.
    /// </summary>
    void Item(
      string name,
      float? price = null,
      int? quantity = null,
      string code = null,
      string category = null,
      string currencyCode = null
    );
  }
}
