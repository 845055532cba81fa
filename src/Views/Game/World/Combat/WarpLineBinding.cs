/*
 * Slides a pooled warp line from a start to an end position over one second. It returns an
 * enumerator that ends when the tween does, and the line releases itself on completion.
 */
using System.Collections;
using com.beltelor.TLPLib.Extensions;
using UnityEngine;

namespace game_general.Views.Game.World.Combat {
  public class WarpLineInstanceBinding : PooledBinding {
    public override void reset() { }

    public IEnumerator run(Vector3 startPos, Vector3 endPos) {
      transform.position = startPos;
      return Go.to(transform, 1f, new GoTweenConfig().position(endPos, false))
        .tap(g => g.setOnCompleteHandler(_ => release()))
        .waitForCompletion();
    }
  }

  public class WarpLineBinding : WarpLineInstanceBinding, IPooledPrefabBinding<WarpLineInstanceBinding> {
    /// <summary>
    /// The binding acts as its own prefab, like the other pooled bindings.
    /// </summary>
    public WarpLineInstanceBinding prefabBinding { get { return this; } }
    public WarpLineInstanceBinding instantiate(Transform parent) {
      return this.doInstantiate(parent);
    }
  }
}
