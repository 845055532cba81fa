// Stand-in for the Unity engine API: UnityEngine.UI, .EventSystems, .Events, .Serialization and .Assertions; UI components hold their state and fire their events.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events {
  public delegate void UnityAction();
  public delegate void UnityAction<T0>(T0 arg0);

  [Serializable]
  public abstract class UnityEventBase {
    [NonSerialized] internal readonly List<Delegate> calls = new List<Delegate>();
    public void RemoveAllListeners() => calls.Clear();
    internal IEnumerable<T> listeners<T>() where T : Delegate { foreach (var d in calls.ToArray()) yield return (T)d; }
  }
  [Serializable]
  public class UnityEvent : UnityEventBase {
    public void AddListener(UnityAction call) => calls.Add(call);
    /// <summary>
    /// Only the first equal delegate is removed here, while Unity removes every runtime listener
    /// with the same target and method.
    /// </summary>
    public void RemoveListener(UnityAction call) => calls.Remove(call);
    public void Invoke() { foreach (var a in listeners<UnityAction>()) a(); }
  }
  [Serializable]
  public class UnityEvent<T0> : UnityEventBase {
    public void AddListener(UnityAction<T0> call) => calls.Add(call);
    public void RemoveListener(UnityAction<T0> call) => calls.Remove(call);
    public void Invoke(T0 arg0) { foreach (var a in listeners<UnityAction<T0>>()) a(arg0); }
  }
}

namespace UnityEngine.Serialization {
  [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
  public sealed class FormerlySerializedAsAttribute : Attribute {
    public string oldName { get; }
    public FormerlySerializedAsAttribute(string oldName) { this.oldName = oldName; }
  }
}

namespace UnityEngine.Assertions {
  public class AssertionException : Exception { public AssertionException(string message, string userMessage) : base(message + " " + userMessage) { } }
  public static class Assert {
    public static void IsTrue(bool condition, string message = null) { if (!condition) throw new AssertionException("Value was False", message); }
  }
}

namespace UnityEngine.EventSystems {
  public abstract class UIBehaviour : MonoBehaviour {
    public virtual bool IsActive() => isActiveAndEnabled;
  }
  public interface IEventSystemHandler { }
  public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
  public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
  public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }

  public class BaseEventData {
    public BaseEventData(EventSystem eventSystem) { }
  }
  public class PointerEventData : BaseEventData {
    public enum InputButton { Left = 0, Right = 1, Middle = 2 }
    public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
    public InputButton button { get; set; }
    public int pointerId { get; set; }
    public Vector2 position { get; set; }
    public Vector2 pressPosition { get; set; }
    public int clickCount { get; set; }
  }
  public class EventSystem : UIBehaviour {
    public static EventSystem current { get; set; }
  }
}

namespace UnityEngine.UI {
  using UnityEngine.Events;
  using UnityEngine.EventSystems;

  public interface IMaterialModifier { Material GetModifiedMaterial(Material baseMaterial); }

  public abstract class Graphic : UIBehaviour {
    [SerializeField] protected Color m_Color = Color.white;
    public virtual Color color { get => m_Color; set => m_Color = value; }
    public RectTransform rectTransform => transform as RectTransform;
    protected virtual void OnPopulateMesh(Mesh m) { }
  }
  public abstract class MaskableGraphic : Graphic { }

  public class Image : MaskableGraphic {
    float _fillAmount = 1f;
    public Sprite sprite { get; set; }
    public float fillAmount { get => _fillAmount; set => _fillAmount = Mathf.Clamp01(value); }
  }
  public class RawImage : MaskableGraphic {
    public Texture texture { get; set; }
  }
  public class Text : MaskableGraphic {
    public virtual string text { get; set; } = "";
    public int fontSize { get; set; } = 14;
  }

  public class Selectable : UIBehaviour {
    public bool interactable { get; set; } = true;
    public virtual bool IsInteractable() {
      if (!interactable) return false;
      for (var t = transform; t is not null; t = t.parent) {
        var g = t.GetComponent<CanvasGroup>();
        if (g is not null && !g.interactable) return false;
      }
      return true;
    }
  }

  public class Button : Selectable, IPointerClickHandler {
    [Serializable] public class ButtonClickedEvent : UnityEvent { }
    public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    public virtual void OnPointerClick(PointerEventData eventData) {
      if (eventData.button == PointerEventData.InputButton.Left && IsActive() && IsInteractable()) onClick.Invoke();
    }
  }

  public class Toggle : Selectable, IPointerClickHandler {
    [Serializable] public class ToggleEvent : UnityEvent<bool> { }
    bool m_IsOn = true;
    public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();
    public bool isOn {
      get => m_IsOn;
      set { if (m_IsOn == value) return; m_IsOn = value; onValueChanged.Invoke(value); }
    }
    public virtual void OnPointerClick(PointerEventData eventData) {
      if (eventData.button == PointerEventData.InputButton.Left && IsActive() && IsInteractable()) isOn = !isOn;
    }
  }

  public class InputField : Selectable {
    public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
    [Serializable] public class OnChangeEvent : UnityEvent<string> { }
    [Serializable] public class SubmitEvent : UnityEvent<string> { }
    string m_Text = "";
    public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
    public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
    public int characterLimit { get; set; }
    public ContentType contentType { get; set; }
    public Text textComponent { get; set; }
    public bool isFocused { get; private set; }
    // Setting the text shows it (masked for passwords) and fires onValueChanged, as the engine does.
    public string text {
      get => m_Text;
      set {
        value ??= "";
        if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
        if (m_Text == value) return;
        m_Text = value;
        if (textComponent is not null) textComponent.text = contentType == ContentType.Password ? new string('*', value.Length) : value;
        onValueChanged.Invoke(value);
      }
    }
    /// <summary>
    /// Focus is set at once here, while Unity's InputField becomes focused only on its next
    /// LateUpdate after this call.
    /// </summary>
    public void ActivateInputField() => isFocused = true;
    public void DeactivateInputField() {
      if (!isFocused) return;
      isFocused = false;
      onEndEdit.Invoke(m_Text);
    }
  }

  public class Slider : Selectable {
    [Serializable] public class SliderEvent : UnityEvent<float> { }
    float m_Value;
    public SliderEvent onValueChanged { get; set; } = new SliderEvent();
    /// <summary>
    /// Changing minValue or maxValue here leaves the stored value as it is, while Unity's Slider
    /// clamps the value again when either bound changes.
    /// </summary>
    public float minValue { get; set; }
    public float maxValue { get; set; } = 1f;
    public bool wholeNumbers { get; set; }
    public float value {
      get => m_Value;
      set {
        var v = Mathf.Clamp(value, minValue, maxValue);
        if (wholeNumbers) v = Mathf.Round(v);
        if (m_Value == v) return;
        m_Value = v;
        onValueChanged.Invoke(v);
      }
    }
  }

  public class ScrollRect : UIBehaviour {
    [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }
    Vector2 m_Position = new Vector2(0f, 1f);
    public RectTransform content { get; set; }
    public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();
    /// <summary>
    /// Here normalizedPosition is a stored pair that fires onValueChanged when it changes, while
    /// Unity computes it from where the content sits in the viewport, and setting it moves the
    /// content.
    /// </summary>
    public Vector2 normalizedPosition {
      get => m_Position;
      set { if (m_Position == value) return; m_Position = value; onValueChanged.Invoke(value); }
    }
    public float horizontalNormalizedPosition { get => m_Position.x; set => normalizedPosition = new Vector2(value, m_Position.y); }
    public float verticalNormalizedPosition { get => m_Position.y; set => normalizedPosition = new Vector2(m_Position.x, value); }
  }

  public class LayoutElement : UIBehaviour {
    public bool ignoreLayout { get; set; }
    public float preferredWidth { get; set; } = -1f;
    public float preferredHeight { get; set; } = -1f;
  }

  public abstract class BaseMeshEffect : UIBehaviour { }
  public class Shadow : BaseMeshEffect { public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f); }
  public class Outline : Shadow { }
}
