using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using UnityEngine;

namespace game_general.Views {
  /// <summary>
  /// Base contract for views. Views are removed through destroy rather than by dropping the
  /// reference to the gameObject.
  /// </summary>
  public interface IView {
    /**
     * This is a hack so unity would detach canvas UI elements when we dont
     * need them. Just giving gameObject = null didn't result in these being detached.
     **/
    Future<Unit> destroy();
    /// <summary>
    /// Only valid until destroy completes.
    /// </summary>
    GameObject gameObject { get; }
    Transform transform { get; }
  }
}
