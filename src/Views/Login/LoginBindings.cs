/*
 * Declares the login screen's widget groups: a first-time panel, a memoized-user panel, a
 * credentials form, a start button, a status text and a title. Apart from startButton, the fields
 * are private serialized fields set in the Unity editor and exposed through read-only properties,
 * so code can read them but not reassign them. LoginBinding is the prefab form whose instantiate
 * delegates to doInstantiate with the given parent.
 */
using game_general.Annotations;
using game_general.Views.Components;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Login {
  public class Login1stTimeBinding : Binding {
    /// <summary>
    /// UsedImplicitly marks the field as filled by serialization rather than by code.
    /// </summary>
    [UsedImplicitly, SerializeField]
    ButtonBinding _existingAccount;
    public ButtonBinding existingAccount { get { return _existingAccount; } }
  }

  public class LoginInstanceBinding : Binding {
    [UsedImplicitly, SerializeField]
    Login1stTimeBinding _firstTime;
    public Button startButton;
    [UsedImplicitly, SerializeField]
    LoginMemoizedBinding _memoized;
    [UsedImplicitly, SerializeField]
    LoginCredentialsBinding _credentials;
    [UsedImplicitly, SerializeField]
    Text _status;
    [UsedImplicitly, SerializeField]
    GameObject _title;

    public Login1stTimeBinding firstTime { get { return _firstTime; } }
    public LoginMemoizedBinding memoized { get { return _memoized; } }
    public LoginCredentialsBinding credentials { get { return _credentials; } }
    public Text status { get { return _status; } }
    public GameObject title { get { return _title; } }
  }

  public class LoginBinding : LoginInstanceBinding, IPrefabBinding<LoginInstanceBinding> {
    /// <summary>
    /// Returning this makes the prefab its own template, which View reads when copying the anchored
    /// position onto a new instance.
    /// </summary>
    public LoginInstanceBinding prefabBinding { get { return this; } }

    public LoginInstanceBinding instantiate(Transform parent) {
      return this.doInstantiate(parent);
    }
  }

  public class LoginCredentialsBinding : Binding {
    [UsedImplicitly, SerializeField]
    ButtonBinding _createAccount;
    [UsedImplicitly, SerializeField]
    InputField _username;
    [UsedImplicitly, SerializeField]
    InputField _password;
    [UsedImplicitly, SerializeField]
    ButtonBinding _login;

    public ButtonBinding createAccount { get { return _createAccount; } }
    public InputField username { get { return _username; } }
    public InputField password { get { return _password; } }
    public ButtonBinding login { get { return _login; } }
  }

  public class LoginMemoizedBinding : Binding {
    [UsedImplicitly, SerializeField]
    Text _playingAs;
    [UsedImplicitly, SerializeField]
    ButtonBinding _changeUser;
    /// <summary>
    /// Range only limits the inspector value to 10 through 50; code that sets the field is not
    /// constrained by it.
    /// </summary>
    [UsedImplicitly, SerializeField, Range(10, 50)]
    int _maxUsernameLength;

    public Text playingAs { get { return _playingAs; } }
    public ButtonBinding changeUser { get { return _changeUser; } }
    public int maxUsernameLength { get { return _maxUsernameLength; } }
  }
}
