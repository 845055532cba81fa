/*
 * In Awake, sets this renderer's material render queue from the assigned RenderQueueLayer asset.
 */
using game_general.Annotations;
using UnityEngine;

namespace game_general.Utils.Behaviours {
  [RequireComponent(typeof(Renderer))]
  class MaterialRenderQueue : MonoBehaviour {
    public RenderQueueLayer layer;

    [UsedImplicitly]
    void Awake() {
      GetComponent<Renderer>().material.renderQueue = layer.queue;
    }
  }
}
