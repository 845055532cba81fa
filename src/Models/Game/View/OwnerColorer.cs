/*
 * Gives each owner a steady color from one of two pools, friendly or hostile, so the same id can
 * get separate colors from each. In the hostile pool, the fixed npcTeamId always maps to npcColor
 * and never takes a pool color.
 */
using System.Collections.Generic;
using com.beltelor.TLPLib.Data;
using UnityEngine;
using game_general.Utils;
using com.beltelor.TLPLib.Logger;

namespace game_general.Models.Game.View {
  class OwnerColorer {
    static readonly OwnerID npcTeamId = new OwnerID(new TeamID(new UUID(0ul, 0ul)));
    readonly ColorerImpl friendly, hostile;
    readonly Color npcColor;

    public OwnerColorer(
      IEnumerable<Color> friendlyColors, IEnumerable<Color> hostileColors, Color npcColor
    ) {
      this.npcColor = npcColor;
      friendly = new ColorerImpl(friendlyColors);
      hostile = new ColorerImpl(hostileColors);
    }

    public Color friendlyColor(OwnerID id) { return friendly.valueFor(id); }
    public Color hostileColor(OwnerID id) {
      // This check comes before the pool, so the fixed id never uses up a hostile color.
      if (id == npcTeamId) return npcColor;
      return hostile.valueFor(id);
    }

    class ColorerImpl : LinearUniqueAssigner<OwnerID, Color> {
      public ColorerImpl(IEnumerable<Color> values) : base(values) { }
      /// <summary>
      /// When the pool has no value left for a key, the code logs a warning and falls back to
      /// white, so several owners may share white.
      /// </summary>
      protected override Color outOfValues(OwnerID key) {
        Log.warn("Out of colors for "+key+", returning white.");
        return Color.white;
      }
    }
  }
}
