/*
 * Holds inspector references used to draw a walk line: two mesh filters, a texture animation, and
 * an end-point marker.
 */
using game_general.Annotations;
using game_general.Utils.Behaviours;
using UnityEngine;

namespace game_general.Views.Game.World {
  public class WalkLineBinding : Binding {
    public MeshFilter lineMeshFilter;
    public MeshFilter overlayMeshFilter;
    public TextureOffsetAnimation textureAnimation;
    public float overlayLength = 1;

    public GameObject point;
  }
}
