/*
 * Declares the references the in-game HUD needs, covering players, actions, turn flow, menus and
 * resource counters. It follows the same prefab/instance split as the other bindings. HudBinding
 * returns itself as prefabBinding, and instantiate hands the parent transform to doInstantiate,
 * which returns a HudInstanceBinding. HudInstanceBinding has no methods; it only carries fields
 * for other code to read and drive.
 */
using com.beltelor.TLPLib.Components;
using com.beltelor.TLPLib.Tween.Behaviours;
using game_general.Utils.Behaviours;
using game_general.Views.Components;
using game_general.Views.Game.Hud;
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Game {
  public class HudBinding : HudInstanceBinding, IPrefabBinding<HudInstanceBinding> {
    public HudInstanceBinding prefabBinding {
      get { return this; }
    }

    public HudInstanceBinding instantiate(Transform parent) {
      return this.doInstantiate(parent);
    }
  }

  public class HudInstanceBinding : Binding {
    public RectTransform otherPlayers;

    /// <summary>
    /// This field uses the prefab-side type, so each instantiate(parent) call can produce a
    /// separate PlayerElementInstanceBinding row.
    /// </summary>
    public PlayerElementBinding playerElement;

    public BlockBar actionBar;
    public GameObject statusPanel;
    public Text statusText;

    public GameObject finishPanel;
    public Text finishText;

    public Text populationTotal;

    /// <summary>
    /// This is also a prefab-side binding, so unit info panels can be instantiated from it in the
    /// same way.
    /// </summary>
    public UnitInfoBinding myUnitInfo;

    public Image attackArrow;

    public ButtonBinding menuButton;
    public MenuBinding menu;

    public InfoOnTopBinding infoOnTop;

    public GameObject buttonsHolder;
    /// <summary>
    /// These are four action slot buttons declared together, each a separate ButtonBinding.
    /// </summary>
    public ButtonBinding slot1, slot2, slot3, slot4;

    public GameObject buttonsSpacer;

    public ButtonBinding endTurn, nextUnit;
    public Toggle autoPass;
    public Text turnTimer, turnTextNoTimer;

    public GameObject skipTurn;

    public BaseTween turnTimerTween;

    public Transform turnParticlesParent;
    public ParticleSystemLABColor turnParticlesColor;

    public Image turnPie, turnRotating, turnCenter;
    public Sprite turnRotating1, turnRotating2;
    public RotateAnimation endTurnAnimation;

    public GameObject yourTurn;
    public GameObject roundStart;

    public game_general.Views.Game.World.Audio yourTurnAudio;

    public Text waitTurnStatus;
    public Image activePlayerBar;

    public BuyPanelBinding buyPanel;

    /// <summary>
    /// There are three extraction colours named slow, medium and fast. Nothing in this binding
    /// chooses between them.
    /// </summary>
    public Color32 extractionColorSlow;
    public Color32 extractionColorMedium;
    public Color32 extractionColorFast;

    public ContextualActionBinding contextualAction;

    /// <summary>
    /// Two separate AnimatedResourcesBinding fields share one declaration.
    /// </summary>
    public AnimatedResourcesBinding resources, population;
  }
}
