/*
 * SlotBinding stores one local coordinate. SlotsBinding picks a random entry from its coordinate
 * array and maps it to world space through this transform.
 */
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using UnityEngine;

namespace game_general.Views.Components {
  public class SlotBinding : MonoBehaviour {
    public Vector3 localCoordinate;
  }

  public class SlotsBinding : MonoBehaviour {
    public Vector3[] coordinates;

    public Vector3 localToWorld(Vector3 v) { return transform.localToWorldMatrix.MultiplyPoint3x4(v); }

    public Option<Vector3> randomLocalPointOpt => coordinates.random();
    public Option<Vector3> randomWorldPointOpt => randomLocalPointOpt.map(localToWorld);
    /// <summary>
    /// With no coordinates defined, it logs a warning and falls back to the transform's own world
    /// origin.
    /// </summary>
    public Vector3 randomWorldPoint => randomWorldPointOpt.fold(
      () => {
        Log.warn($"No slots defined for {gameObject}");
        return localToWorld(Vector3.zero);
      },
      a => a
    );
  }
}
