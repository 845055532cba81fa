/*
 * Acts as its own prefab: prefabBinding returns this instance, and instantiate passes the given
 * parent to doInstantiate.
 */
using game_general;
using UnityEngine;

namespace game_general.Views.Game.Hud {
    public class StatsElementBinding : StatsElementInstanceBinding, IPrefabBinding<StatsElementInstanceBinding> {
        public StatsElementInstanceBinding prefabBinding { get { return this; } }

        public StatsElementInstanceBinding instantiate(Transform parent) {
            return this.doInstantiate(parent);
        }
    }
}
