/*
 * Holds the mesh filter, renderer and box collider of a bounds object, as a plain binding rather
 * than a pooled one.
 */
using game_general.Annotations;
using com.beltelor.TLPLib.Extensions;
using UnityEngine;

namespace game_general.Views.Game.World.World {
  public class BoundsBinding : Binding {
    public MeshFilter mesh;
    public Renderer renderer;
    public BoxCollider collider;
  }
}
