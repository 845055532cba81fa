using game_general.Views.Components;
using game_general.Views.Game.World.Combat;
using game_general.Views.Game.World.Components;
using UnityEngine;

namespace game_general.Views.Game.World {
  /// <summary>
  /// Parts of an owned object: its canvas with the hp bar, the hp-change numbers, the explosion on
  /// death (optional), the attackable marker and the box that shots aim at.
  /// </summary>
  public class OwnedObjBinding : Binding {
    public Canvas canvas;
    public HpBarBinding hpPrefab;
    public HPChangedBinding hpChangedPrefab;
    public ExplosionBinding explosion;
    public AttackableMarkerBinding attackbleMarkerPrefab;
    public BoxBinding damageReceiveBounds;

    /// <summary>
    /// World points, read when used, so they follow the object wherever it stands.
    /// </summary>
    public Vector3 hpChangedPosition => damageReceiveBounds.center;
    public Vector3 randomExplosionPosition => damageReceiveBounds.randomWorldPoint;
  }
}
