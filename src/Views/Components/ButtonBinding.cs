/*
 * Wraps a UI Button and its Image. ButtonView exposes a click stream that emits the Button on UI
 * clicks and, when a key is given, also on key presses detected on the view's game object.
 */
using com.beltelor.TLPLib.Extensions;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Components {
  public class ButtonBinding : Binding {
    [SerializeField] private Button _button;
    [SerializeField] private Image _image;

    public Button button => _button;
    public Image image => _image;
  }

  class ButtonView : View<ButtonBinding> {
    public readonly com.beltelor.TLPLib.Reactive.IObservable<Button> click;
    /// <summary>
    /// Reads and writes the sprite of the bound Image.
    /// </summary>
    public Sprite sprite { get {return binding.image.sprite;} set {binding.image.sprite = value;} }

    public ButtonView(
      ButtonBinding binding, com.beltelor.TLPLib.Functional.Option<KeyCode> keyOpt = default(com.beltelor.TLPLib.Functional.Option<KeyCode>)
    ) : base(binding) {
      var buttonClicks = com.beltelor.TLPLib.Binding.UGUIBind.clicksObservable(binding.button);
      var keyClicksOpt = keyOpt.map(key => gameObject.keyDown(key).map(_ => binding.button));
      // With no key, the stream is the button clicks alone. With a key, the key-press stream is
      // joined to it, so both sources emit the same Button.
      click = keyClicksOpt.fold(buttonClicks, buttonClicks.join);
    }
  }
}
