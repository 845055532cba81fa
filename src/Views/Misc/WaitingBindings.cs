/*
 * Declares the waiting screen's status text and its prefab form, which serves as its own template
 * and instantiates under a parent.
 */
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Misc {
  public class WaitingBinding : WaitingInstanceBinding, IPrefabBinding<WaitingInstanceBinding> {
    public WaitingInstanceBinding prefabBinding { get { return this; } }

    public WaitingInstanceBinding instantiate(Transform parent) {
      return this.doInstantiate(parent);
    }
  }

  public class WaitingInstanceBinding : Binding {
    public Text status;
  }
}
