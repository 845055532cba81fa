/*
 * Asset that holds a render queue value, 2000 by default.
 */
using UnityEngine.UI;
using UnityEngine;

namespace game_general.Utils.Behaviours {
  public class RenderQueueLayer : ScriptableObject {
    public int queue = 2000;
  }
}
