/*
 * Immutable record of one attack's roll and whether it was critical.
 */
namespace game_general.Models.Game {
  /** Data for attacking. */
  struct AttackData {
    public readonly uint attackerRoll;
    public readonly bool isCritical;

    public AttackData(uint attackerRoll, bool isCritical) {
      this.attackerRoll = attackerRoll;
      this.isCritical = isCritical;
    }

    /// <summary>
    /// Damage is the roll unchanged; isCritical does not scale it here.
    /// </summary>
    public uint damage => attackerRoll;

    public override string ToString() => 
      $"AttackData[{attackerRoll}, crit={isCritical}]";
  }
}
