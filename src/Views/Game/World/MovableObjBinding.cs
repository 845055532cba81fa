using game_general.Views.Components;
using game_general.Views.Game.World.Components;
using UnityEngine;

namespace game_general.Views.Game.World {
  /// <summary>
  /// Sits on the object that moves along a path; model is turned to face the way it goes.
  /// movement.duration is seconds per step, rotation.duration seconds per 1000 degrees (0: no
  /// turning).
  /// </summary>
  public class MovableObjBinding : Binding {
    public TweenBinding movement, rotation;
    public Transform model;
    public MoveTrailBinding moveTrail;
    public ChildPrefabsBinding thrusters;
    public MovementMarkerBinding movementMarkerPrefab;
  }
}
