/*
 * Declares the unit info panel's bindings as a prefab/instance pair. UnitInfoBinding returns
 * itself as prefabBinding and passes instantiate's parent to doInstantiate.
 * UnitInfoInstanceBinding holds the panel, label, health text, slider, fills, bars and outlines,
 * glow bars, a full-health tween and the more-info toggle.
 */
using UnityEngine;
using UnityEngine.UI;

using com.beltelor.TLPLib.Components;
using com.beltelor.TLPLib.Tween.Behaviours;

namespace game_general.Views.Game {
  public class UnitInfoBinding : UnitInfoInstanceBinding, IPrefabBinding<UnitInfoInstanceBinding> {
    public UnitInfoInstanceBinding prefabBinding {
      get { return this; }
    }

    public UnitInfoInstanceBinding instantiate(Transform parent) {
      return this.doInstantiate(parent);
    }
  }

  public class UnitInfoInstanceBinding : Binding {
    public GameObject mainPanel;
    public Image background;
    public Text label;

    public Text health;
    public Slider healthSlider;
    public Image healthFill;
    public Image healthBackground;
    public Outline healthTextOutline;
    public Outline healthBackgroundOutline;

    public Image topGlowBar, bottomGlowBarA, bottomGlowBarB;
    /// <summary>
    /// Health is drawn by several parts: a slider with its fill, text and background outlines, and
    /// separate mid and low bars.
    /// </summary>
    public BaseTween healthFullTween;

    public Image healthMidBar;
    public Image healthLoBar;

    public Text visibleText;
    public Text moreInfoText;

    public Image toggleInfoFront, toggleInfoBack;
    /// <summary>
    /// The more-info control is a click forwarder, with its front and back images kept as separate
    /// fields.
    /// </summary>
    public UIClickForwarder moreInfoButton;
  }
}
