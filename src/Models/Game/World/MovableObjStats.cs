/*
 * Holds a movable object's fixed movement range and its reactive current movement and moving flag,
 * with moving starting false.
 */
using UnityEngine;
using com.beltelor.TLPLib.Reactive;

namespace game_general.Models.Game.World {
  struct MovableObjStatsPart {
    public readonly Movement movementRange;

    public MovableObjStatsPart(Movement movementRange) {
      this.movementRange = movementRange;
    }
  }

  /** Instantiations will store different stuff. **/
  struct MovableObjPart {
    public readonly MovableObjStatsPart stats;
    public readonly IRxRef<Movement> movement;
    public readonly IRxRef<bool> moving;

    public MovableObjPart(MovableObjStatsPart stats, Movement movement) {
      this.stats = stats;
      this.movement = RxRef.a(movement);
      moving = RxRef.a(false);
    }

    /// <summary>
    /// Only movement is copied, and moving keeps the target's value. The write goes through the
    /// shared RxRef, so it reaches the target despite the struct copy.
    /// </summary>
    public static void update(MovableObjPart source, MovableObjPart target) {
      target.movement.value = source.movement.value;
    }
    
    public static void update(IMovableObj source, IMovableObj target) => update(source.movableObj, target.movableObj);
  }
}
