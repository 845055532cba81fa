/*
 * Looks up a float multiplier keyed by an ordered pair of object kinds.
 */
using System.Linq;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game.World {
  struct AttackMultipliers {
    readonly RoDict<Tpl<WObjKind, WObjKind>, float> dict;
    
    public AttackMultipliers(RoDict<Tpl<WObjKind, WObjKind>, float> dict) {
      this.dict = dict;
    }
      
    /// <summary>
    /// Order matters, so (a, b) and (b, a) are separate keys; a missing pair returns None.
    /// </summary>
    public Option<float> multiplier(WObjKind from, WObjKind to) => dict.get(F.t(from, to));

    public override string ToString() => $"AttackMultipliers[{dict}]";
  }
}
