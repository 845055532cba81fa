/*
 * Holds the text and image references for one player's row and colours its turn indicator from a
 * TurnState. PlayerElementBinding is the prefab-side type: it reports itself as prefabBinding and
 * passes instantiate's parent to doInstantiate.
 */
using UnityEngine;
using UnityEngine.UI;

namespace game_general.Views.Game {
  public class PlayerElementBinding :
    PlayerElementInstanceBinding, IPrefabBinding<PlayerElementInstanceBinding> {

    public PlayerElementInstanceBinding prefabBinding { get { return this; } }

    public PlayerElementInstanceBinding instantiate(Transform parent) {
      return this.doInstantiate(parent);
    }
  }

  public class PlayerElementInstanceBinding : Binding {
    public Text userName, resources;
    public Image turnIndicator;

    public void setTurnState(TurnState state) {
      turnIndicator.color = turnStateToColor(state);
    }

    /// <summary>
    /// PLAYING gives white and WAITING_FOR_TEAMMATES gives light green. OTHER_TEAM and any unlisted
    /// value give alpha 0, which makes the indicator invisible.
    /// </summary>
    Color turnStateToColor(TurnState state) {
      switch (state) {
        case TurnState.PLAYING:
          return Color.white;
        case TurnState.WAITING_FOR_TEAMMATES:
          return new Color(0.4f, 1f, 0.4f);
        case TurnState.OTHER_TEAM:
        default:
          return new Color(0, 0, 0, 0);
      }
    }
  }
}
