/*
 * As the material modifier of the Graphic, returns a copy of the base material using the layer's
 * render queue while playing. Each call destroys the previous copy, so at most one copy exists,
 * and OnDestroy frees the last one. Outside play mode, the base material is returned unchanged.
 */
using game_general.Annotations;
using UnityEngine.UI;
using UnityEngine;
using com.beltelor.TLPLib.Annotations;

namespace game_general.Utils.Behaviours {
  [RequireComponent(typeof(UnityEngine.UI.Graphic))]
  class UIRenderQueue : MonoBehaviour, IMaterialModifier {
    public RenderQueueLayer layer;
    Material modifiedMaterial;

    void OnDestroy() {
      if (modifiedMaterial != null) Destroy(modifiedMaterial);
    }

    public Material GetModifiedMaterial(Material baseMaterial) {
      if (Application.isPlaying) {
        if (modifiedMaterial != null) Destroy(modifiedMaterial);
        var material = new Material(baseMaterial);
        material.renderQueue = layer.queue;
        modifiedMaterial = material;
        return material;
      }
      else {
        return baseMaterial;
      }
    }
  }
}
