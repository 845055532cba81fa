/*
 * Declares the mode select screen's six buttons (singlePlayer, v11, v22, ffa3, ffa4, tutorial) and
 * a prefab form that serves as its own template and instantiates under a parent.
 */
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.ModeSelect {
  public class ModeSelectInstanceBinding : Binding {
    public Button singlePlayer;
    public Button v11;
    public Button v22;
    public Button ffa3;
    public Button ffa4;
    public Button tutorial;
  }

  public class ModeSelectBinding : ModeSelectInstanceBinding, IPrefabBinding<ModeSelectInstanceBinding> {
    public ModeSelectInstanceBinding prefabBinding { get { return this; } }

    public ModeSelectInstanceBinding instantiate(Transform parent) {
      return this.doInstantiate(parent);
    }
  }
}
