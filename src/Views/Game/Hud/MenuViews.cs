/*
 * MenuBinding holds four menu buttons. TabButtonView shows exactly one of two child objects for a
 * tab's state and exposes clicks through a UIClickForwarder that it adds to the tab's object.
 */
using game_general.Views.Components;

namespace game_general.Views.Game.Hud {
  public class MenuBinding : Binding {
    public ButtonBinding
      toggleObjectives,
      concede,
      close,
      exitGame;
  }

  public class TabButtonBinding : Binding {
    public UnityEngine.GameObject 
      active,
      inactive;
  }

  class TabButtonView : View<TabButtonBinding> {
    public com.beltelor.TLPLib.Reactive.IObservable<com.beltelor.TLPLib.Functional.Unit> onClick;

    public TabButtonView(TabButtonBinding binding) : base(binding) {
      // A new forwarder component is added each time a view is constructed on this object.
      onClick = binding.gameObject.AddComponent<com.beltelor.TLPLib.Components.UIClickForwarder>().onClick;
    }

    /// <summary>
    /// Keeps the active and inactive objects mutually exclusive.
    /// </summary>
    public void setActive(bool active) {
      binding.active.SetActive(active);
      binding.inactive.SetActive(!active);
    }
  }
}
