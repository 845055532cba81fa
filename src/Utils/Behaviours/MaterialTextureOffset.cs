/*
 * Awake gives the renderer its own material copy, so setTextureOffset moves the main texture on
 * this object only. Calling it before Awake finds no material.
 */
using game_general.Annotations;
using UnityEngine;

namespace game_general.Utils.Behaviours {
  class MaterialTextureOffset : MonoBehaviour {
    private Material material;

    [UsedImplicitly]
    void Awake() {
      var renderer = GetComponent<Renderer>();
      renderer.material = new Material(renderer.material);
      material = renderer.material;
    }

    public void setTextureOffset(Vector2 offset) {
      material.mainTextureOffset = offset;
    }
  }
}
