/*
 * A Graphic whose OnPopulateMesh clears the mesh, so it draws no geometry.
 */
using UnityEngine.UI;

namespace game_general.Utils.Behaviours {
  class UIEventsHack : Graphic {
    protected override void OnPopulateMesh(UnityEngine.Mesh m) {
      m.Clear();
    }
  }
}
