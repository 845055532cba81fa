/*
 * In Awake, sets one randomly chosen entry of materials as the renderer's shared material.
 */
using game_general.Annotations;
using UnityEngine;
using com.beltelor.TLPLib.Extensions;

namespace game_general.Utils.Behaviours {
  class RandomMaterial : MonoBehaviour {
    [SerializeField] Material[] materials;

    [UsedImplicitly]
    void Awake() {
      GetComponent<Renderer>().sharedMaterial = materials.random().get;
    }
  }
}
