/*
 * Maps each ExtractionSpeed to a uint amount.
 */
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Functional;

namespace game_general.Models.Game.World {
  struct ExtractionSpeeds {
    readonly RoDict<ExtractionSpeed, uint> dict;

    public ExtractionSpeeds(RoDict<ExtractionSpeed, uint> dict) {
      this.dict = dict;
    }

    /// <summary>
    /// Keys not present give None, which GameST.extractionSpeed turns into 0 with a warning.
    /// </summary>
    public Option<uint> speed(ExtractionSpeed speed) => dict.get(speed);

    public override string ToString() => $"ExtractionSpeeds[{dict}]";
  }
}
