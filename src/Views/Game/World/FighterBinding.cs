using game_general.Views.Components;
using game_general.Views.Game.World.Combat;
using game_general.Views.Game.World.Components;
using UnityEngine;

namespace game_general.Views.Game.World {
  /// <summary>
  /// Parts of a fighting object: markers on its canvas, the slots shots leave from, the model
  /// turned toward the target (firingRotationTween.duration is seconds per 1000 degrees, 0: no
  /// turning) and the weapon.
  /// </summary>
  public class FighterBinding : Binding {
    public Canvas canvas;
    public AttackMarkerBinding attackMarkerPrefab;
    public LevelMarkerBinding levelMarkerPrefab;
    public SlotsBinding firingSlots;
    public Transform model;
    public TweenBinding firingRotationTween;
    public WeaponBinding weaponPrefab;
  }
}
