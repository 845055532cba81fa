/*
 * Serializable audio clip paired with its playback volume, editable in the inspector.
 */
using System;
using UnityEngine;

namespace game_general.Views.Game.World {
  [Serializable]
  public struct Audio {
    public AudioClip clip;
    // [0, 1]
    public float volume;
  }
}
