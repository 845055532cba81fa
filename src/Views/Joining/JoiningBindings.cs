/*
 * Declares the joining screen's cancel and wait-in-background buttons, plus a prefab form that
 * views instantiate under a parent.
 */
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Joining {
  public class JoiningInstanceBinding : Binding {
    public Button cancel;
    public Button waitInBackground;
  }

  public class JoiningBinding : JoiningInstanceBinding, IPrefabBinding<JoiningInstanceBinding> {
    /// <summary>
    /// The prefab acts as its own template binding.
    /// </summary>
    public JoiningInstanceBinding prefabBinding { get { return this; } }

    public JoiningInstanceBinding instantiate(Transform parent) {
      return this.doInstantiate(parent);
    }
  }
}
