/*
 * Joins a brush tile to neighbouring brushes. Each time its neighbours change, it shows an edge
 * piece toward every neighbour slot that holds a Brush.
 */
using System.Collections.Generic;
using game_general.Models;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Props;
using System.Linq;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;

namespace game_general.Views.Game.World.Props {
  class BrushView : WObjectView<BrushInstanceBinding>, IObjectRequiresNeighbours {
    public BrushView(LocalizedStrings strings, WorldM world, Brush brush, Transform parent, BrushBinding bindingPrefab)
    : base(strings, brush, parent, bindingPrefab, world, None._, None._, None._, None._) {}

    public void neighboursChanged(IList<IEnumerable<IWObject>> objects) {
      // One flag per neighbour slot, true when any object in that slot is a Brush. Slots up to
      // index 7 are read, so the list must have at least eight entries.
      var enables = objects.Select(l => l.Any(o => o is Brush)).ToArray();

      binding.top.SetActive(enables[1]);
      binding.bottom.SetActive(enables[7]);
      binding.left.SetActive(enables[5]);
      binding.right.SetActive(enables[3]);
      binding.TopRight.SetActive(enables[0] && enables[1] && enables[3]);
    }
  }
}
