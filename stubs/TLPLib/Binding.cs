// Replacement for com.beltelor.TLPLib.Binding (UGUI bindings), written from the project's calls.
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using UnityEngine.Events;
using UnityEngine.UI;

namespace com.beltelor.TLPLib.Binding {
  public static class UGUIBind {
    /// <summary>Emits the button on each of its clicks.</summary>
    public static IObservable<Button> clicksObservable(Button button) => new Observable<Button>(o => {
      UnityAction onClick = () => o.push(button);
      button.onClick.AddListener(onClick);
      return new Subscription(() => button.onClick.RemoveListener(onClick));
    });

    /// <summary>Two-way: the field shows the value, and edits set it.</summary>
    public static ISubscription bind(this IRxRef<string> rx, InputField field) {
      UnityAction<string> onChange = text => rx.value = text;
      field.onValueChanged.AddListener(onChange);
      var sub = rx.subscribe(v => { if (field.text != v) field.text = v; });
      return sub.andThen(() => field.onValueChanged.RemoveListener(onChange));
    }

    /// <summary>Two-way: the toggle shows the value, and switching it sets it.</summary>
    public static ISubscription bind(this IRxRef<bool> rx, Toggle toggle) {
      UnityAction<bool> onChange = on => rx.value = on;
      toggle.onValueChanged.AddListener(onChange);
      var sub = rx.subscribe(v => { if (toggle.isOn != v) toggle.isOn = v; });
      return sub.andThen(() => toggle.onValueChanged.RemoveListener(onChange));
    }

    /// <summary>
    /// Gives body a setter that keeps one current tween: setting a new one destroys the previous;
    /// unsubscribing destroys the current one too.
    /// </summary>
    public static ISubscription withTween(Fn<Act<GoTween>, ISubscription> body) {
      GoTween current = null;
      var sub = body(tween => {
        current?.destroy();
        current = tween;
      });
      return sub.andThen(() => { current?.destroy(); current = null; });
    }
  }
}
