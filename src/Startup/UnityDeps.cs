/*
 * Serializable bundle of the UI canvas, the bindings registry and the analytics client used at
 * startup.
 */
using game_general.Views;
using UnityEngine;

namespace game_general.Startup {
  [System.Serializable]
  public struct UnityDeps {
    public Canvas uiCanvas;
    public BindingsRegistry bindings;
    public com.beltelor.GoogleAnalytics.Client analytics;
  }
}
