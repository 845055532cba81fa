/*
 * Stores a serialized integer grid size, 20 by default.
 */
using UnityEngine;
using game_general.Annotations;

namespace game_general.Utils.Behaviours {
  public class GridInfo : MonoBehaviour {
    public int size = 20;
  }
}
