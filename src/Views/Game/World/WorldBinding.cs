/*
 * A world binding that serves as its own prefab: prefabBinding returns itself, and instantiate
 * delegates to doInstantiate with the given parent.
 */
using game_general.Models.Game.World;
using UnityEngine;

namespace game_general.Views.Game.World {
  public class WorldBinding : WorldInstanceBinding, IPrefabBinding<WorldInstanceBinding> {
    public WorldInstanceBinding prefabBinding { get { return this; } }
    public WorldInstanceBinding instantiate(Transform parent) { return this.doInstantiate(parent); }
  }
}
