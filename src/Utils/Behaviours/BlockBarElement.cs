/*
 * Draws one block: value sets the bar's fill and color, and the optional background takes its own
 * color. Subclasses can react through activate and deactivate when a block becomes full or empty.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Utils.Behaviours {
  public class BlockBarElement : MonoBehaviour {
    public Image bar;

    [Header("Optional")]
    public Image background;

    [NonSerialized]
    public Color inactiveColor, activeColor;

    float _value = -1;

    public float value {
      set {
        // Without a background, an empty block is drawn as a full bar in inactiveColor so it stays
        // visible.
        if (value == 0 && background == null) {
          bar.fillAmount = 1f;
          bar.color = inactiveColor;
        }
        else {
          bar.fillAmount = value;
          bar.color = activeColor;
        }

        // The hooks fire only on a change into 1 or 0. _value starts at -1, so the first 0 or 1
        // also fires them.
        if (value == 1 && _value != 1f) activate();
        else if (value == 0 && _value != 0f) deactivate();

        _value = value;
      }
    }

    public Color backgroundColor {
      get {
        // Without a background, the getter reports white and the setter does nothing.
        return background == null ? Color.white : background.color;
      }
      set {
        if (background != null) {
          background.color = value;
        }
      }
    }

    protected virtual void activate() { }

    protected virtual void deactivate() { }
  }
}
