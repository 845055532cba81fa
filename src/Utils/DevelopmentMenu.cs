/*
 * Builds a developer menu from the "Developer Menu Canvas" resource and wires its buttons: open
 * the log viewer, erase all PlayerPrefs, toggle an FPS overlay, and close. The server hostname and
 * the dev-options flag from LoginModel are bound to the menu's input field and toggle. Every
 * change to the flag is also written to the stored Login.showDevOptions preference. All of these
 * subscriptions are collected in subList, and close() unsubscribes them before destroying the menu
 * object.
 */
using System.Collections.Generic;
using com.beltelor.TLPLib.Binding;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Components;
using game_general.Models;
using game_general.Models.Login;
using static game_general.Models.PrefValues;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace game_general.Utils {
  class DeveloperMenu {
    DeveloperMenuBinding binding;
    
    const string FPS_CANVAS = "FPS Canvas";
    /// <summary>
    /// This field is static, so the FPS overlay outlives any single menu, and a menu opened later
    /// can still toggle it off.
    /// </summary>
    static GameObject fpsCanvas;

    //Needed for unSubscription when DeveloperMenu needs to close
    List<ISubscription> subList = new List<ISubscription>();

    public DeveloperMenu(LoginModel loginModel) {
      var clone = Object.Instantiate(Resources.Load<GameObject>("Developer Menu Canvas"));
      binding = clone.GetComponent<DeveloperMenuBinding>();
      
      binding.log.onClick.AddListener(() => {
        LogViewer.instantiate().moveToLast();
        close();
      });
      
      binding.clear.onClick.AddListener(() => {
        PlayerPrefs.DeleteAll();
        // Save writes the deletion to disk right away.
        PlayerPrefs.Save();
        Debug.LogWarning("Erased all player prefs!");
        close();
      });

      binding.fps.onClick.AddListener(() => {
        // Destroy does not clear the field, so this check depends on Unity's null comparison
        // treating a destroyed object as null.
        if (fpsCanvas != null) {
          Object.Destroy(fpsCanvas);
        } else {
          fpsCanvas = Object.Instantiate(Resources.Load<GameObject>(FPS_CANVAS));
        }
      });

      binding.close.onClick.AddListener(close);
      
      subList.Add(loginModel.hostname.bind(binding.serverURL));
      subList.Add(loginModel.showDevOptions.bind(binding.devMode));
      // This persists each flag change from the model into the stored preference.
      subList.Add(loginModel.showDevOptions.subscribe(b => Login.showDevOptions.write(b)));
    }

    /// <summary>
    /// Unsubscribes every tracked binding first, so no observer writes into UI elements that are
    /// being destroyed.
    /// </summary>
    public void close() {
      foreach (var b in subList) {
        b.unsubscribe();
      }
      Object.Destroy(binding.gameObject);
    }
  }

  public class DeveloperMenuBinding : MonoBehaviour {
    public Button log, clear, close, fps;
    public InputField serverURL;
    public Toggle devMode;
  }
}
