/*
 * In Start, sets a random entry of textures as the main texture of this renderer's material.
 */
using game_general.Annotations;
using UnityEngine;
using com.beltelor.TLPLib.Extensions;

namespace game_general.Utils.Behaviours {
  class RandomTexture : MonoBehaviour {
    [SerializeField] Texture[] textures;

    [UsedImplicitly]
    void Start() {
      GetComponent<Renderer>().material.mainTexture =
        textures.random().get;
    }
  }
}
