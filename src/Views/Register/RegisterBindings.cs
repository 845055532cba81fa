/*
 * Declares the registration form's inputs (username, email, password, password2), its register and
 * back buttons and a status text, plus a prefab form that serves as its own template.
 */
using game_general.Views.Components;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Register {
  public class RegisterInstanceBinding : Binding {
    public InputField username;
    public InputField email;
    public InputField password;
    public InputField password2;
    public ButtonBinding register;
    public ButtonBinding back;
    public Text status;
  }

  public class RegisterBinding : RegisterInstanceBinding, IPrefabBinding<RegisterInstanceBinding> {
    public RegisterInstanceBinding prefabBinding { get { return this; } }

    public RegisterInstanceBinding instantiate(Transform parent) {
      return this.doInstantiate(parent);
    }
  }
}
