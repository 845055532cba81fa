/*
 * Exposes the camera that renders the world view.
 */
using UnityEngine;

namespace game_general.Views.Game.World {
  public class WorldCameraBinding: Binding {
    public Camera camera;
  }
}
