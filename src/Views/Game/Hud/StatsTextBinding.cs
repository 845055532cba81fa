/*
 * Acts as its own prefab: prefabBinding returns this instance, and instantiate hands the parent to
 * doInstantiate.
 */
using game_general;
using UnityEngine;

namespace game_general.Views.Game.Hud {
    public class StatsTextBinding : StatsTextInstanceBinding, IPrefabBinding<StatsTextInstanceBinding> {
        public StatsTextInstanceBinding prefabBinding { get { return this; } }

        public StatsTextInstanceBinding instantiate(Transform parent) {
            return this.doInstantiate(parent);
        }
    }
}
