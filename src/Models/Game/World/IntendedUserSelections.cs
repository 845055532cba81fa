using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game.World {
  /// <summary>
  /// The player intends to select a map position.
  /// </summary>
  class IntendedSelectedPosition : IntendedUserSelection {
    public readonly Vect2 position;

    public IntendedSelectedPosition(Vect2 position) {
      this.position = position;
    }

    public override string ToString() => $"IntendedPosition[{position}]";
  }

  /// <summary>
  /// The player intends to pick a position to warp to. selected holds the chosen warpable stats, or
  /// None when nothing has been chosen.
  /// </summary>
  class IntendedSelectedPositionForWarp : IntendedUserSelection {
    public readonly Vect2 position;
    public readonly Option<IWarpableObjStats> selected;

    public IntendedSelectedPositionForWarp(Vect2 position, Option<IWarpableObjStats> selected) {
      this.position = position;
      this.selected = selected;
    }

    public override string ToString() => $"IntendedPositionForWarp[{position}, {selected}]";
  }

  class IntendedSelectedWObject : IntendedUserSelection {
    public readonly WObjID objId;

    public IntendedSelectedWObject(WObjID objId) {
      this.objId = objId;
    }

    public override string ToString() => $"IntendedWObject[{objId}]";
  }

  /// <summary>
  /// The player intends to have objId act on a target, which is either another object or a map
  /// position.
  /// </summary>
  class IntendedSelectedTarget : IntendedUserSelection {
    public readonly WObjID objId;
    public readonly Either<WObjID, Vect2> target;

    public IntendedSelectedTarget(WObjID objId, Either<WObjID, Vect2> target) {
      this.objId = objId;
      this.target = target;
    }

    public override string ToString() => $"IntendedSelectedTarget[obj: {objId}, target: {target}]";
  }
}
