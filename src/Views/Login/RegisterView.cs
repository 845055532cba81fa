/*
 * Connects the registration screen built from a binding prefab to a RegisterModel. The four input
 * fields are bound to model properties. Register and back clicks are exposed as Unit observables.
 * The register button's interactable flag follows model.validInput, and the status line is rebuilt
 * from the username and password states. Each binding and subscription result is passed to track.
 */
using System;
using game_general.Models.Register;
using com.beltelor.TLPLib.Binding;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Views.Register;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Login {
  internal class RegisterView : View<RegisterInstanceBinding> {
    public readonly com.beltelor.TLPLib.Reactive.IObservable<Unit> registerClicked;
    public readonly com.beltelor.TLPLib.Reactive.IObservable<Unit> backClicked;

    public RegisterView(
      Canvas uiCanvas,
      RegisterBinding bindingPrefab,
      RegisterModel model
    ) : base(uiCanvas, bindingPrefab) {
      bindCredentials(model);

      // discardValue maps every click to Unit, so subscribers learn only that a click happened.
      registerClicked = UGUIBind.clicksObservable(binding.register.button).discardValue();

      backClicked = UGUIBind.clicksObservable(binding.back.button).discardValue();

      track(model.validInput.subscribe(valid => binding.register.button.interactable = valid));

      track(
        // This triggers any time state for username or password is changed from the model side
        model.usernameState.zip(model.passwordState).subscribe(
          t => t.ua((RegisterModel.UsernameState user, RegisterModel.PasswordState pass) => {
          // Each username state has a fixed message. An unlisted value shows "Unknown state: "
          // followed by that value.
          string userText;
          switch (user) {
            case RegisterModel.UsernameState.EMPTY:
              userText = "Enter new username";
              break;
            case RegisterModel.UsernameState.CHECKING:
              userText = "Checking username";
              break;
            case RegisterModel.UsernameState.NOT_AVAILABLE:
              userText = "Username not available";
              break;
            case RegisterModel.UsernameState.AVAILABLE:
              userText = "Username valid";
              break;
            default:
              userText = "Unknown state: " + user;
              break;
          }

          string passText;
          switch (pass) {
            case RegisterModel.PasswordState.EMPTY:
              passText = "Enter new password";
              break;
            case RegisterModel.PasswordState.NOT_MATCH:
              passText = "Passwords do not match";
              break;
            case RegisterModel.PasswordState.MATCH:
              // A match adds no password message, so only the username message remains, followed
              // by two spaces.
              passText = "";
              break;
            default:
              passText = "Unknown state: " + pass;
              break;
          }

          // For example, CHECKING with NOT_MATCH yields "Checking username  Passwords do not
          // match".
          binding.status.text =
            userText +
            "  " +
            passText;
        })
        )
      );
    }

    /// <summary>
    /// Binds username, email, password and the repeated password to their matching input fields,
    /// and hands each bind result to track.
    /// </summary>
    private void bindCredentials(
      RegisterModel model
    ) {
      track(UGUIBind.bind(model.username, binding.username));
      track(UGUIBind.bind(model.email, binding.email));
      track(UGUIBind.bind(model.password, binding.password));
      track(UGUIBind.bind(model.password2, binding.password2));
    }
  }
}
