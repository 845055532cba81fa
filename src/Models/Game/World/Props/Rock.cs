/*
 * Models a rock prop, which has fixed stats and no changing state, so its update copies nothing.
 */
namespace game_general.Models.Game.World.Props {
  class Rock : WObject<Rock> {
    public readonly RockStats stats;

    public override IWObjectStats wObjectStats { get { return stats; } }

    public Rock(WObjID id, Vect2 position, RockStats stats) : base(id, position) {
      this.stats = stats;
    }

    protected override void update(Rock source) {
    }

    public override R accept<R>(IWObjectVisitor<R> visitor) {
      return visitor.visit(this);
    }
  }
}
