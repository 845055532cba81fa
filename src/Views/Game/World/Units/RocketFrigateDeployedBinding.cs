/*
 * Holds the owned and fighter parts of a deployed rocket frigate and builds its world view.
 * RocketFrigateDeployedBinding hands itself out as the template for typed instance copies.
 */
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Units;
using com.beltelor.TLPLib.Functional;
using UnityEngine;
using game_general.Annotations;
using PrefabBindingHack = game_general.Views.PrefabBindingExts;

namespace game_general.Views.Game.World.Units {
  public class RocketFrigateDeployedInstanceBinding : PooledBinding {
    public OwnedObjBinding ownedObj;
    public FighterBinding fighter;

    public override void reset() {}
  }

  public class RocketFrigateDeployedBinding : RocketFrigateDeployedInstanceBinding, IPooledPrefabBinding<RocketFrigateDeployedInstanceBinding> {
    public RocketFrigateDeployedInstanceBinding prefabBinding { get { return this; } }
    public RocketFrigateDeployedInstanceBinding instantiate(Transform parent) {
      return PrefabBindingHack.doInstantiate(this, parent);
    }
  }

  class RocketFrigateDeployedView : WObjectView<RocketFrigateDeployedInstanceBinding> {
    /// <summary>
    /// Only the owned and fighter parts are passed to the base view, with None._ in the two middle
    /// slots. The lambdas pick ownedObj and fighter from the instance binding, and owned also gets
    /// the owned-object data, world, game, colorer and camera transform.
    /// </summary>
    public RocketFrigateDeployedView(
      LocalizedStrings strings, WorldInstanceBinding.OwnedObjectData ownedObjectData,
      WorldM world, GameST game,
      RocketFrigateDeployed unit, OwnerColorer colorer, Transform cameraT, Transform parent,
      RocketFrigateDeployedBinding prefab
    ) : base(
      strings, unit, parent, prefab, world,
      owned(ownedObjectData, world, game, unit, colorer, b => b.ownedObj, cameraT),
      None._, None._, fighter(unit, b => b.fighter)
    ) { }
  }
}
