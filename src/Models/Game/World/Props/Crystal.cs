/*
 * Models a crystal prop, which has fixed stats and no changing state, so its update copies
 * nothing.
 */
namespace game_general.Models.Game.World.Props {
  class Crystal : WObject<Crystal> {
    public readonly CrystalStats stats;

    public override IWObjectStats wObjectStats { get { return stats; } }

    public Crystal(WObjID id, Vect2 position, CrystalStats stats) : base(id, position) {
      this.stats = stats;
    }

    protected override void update(Crystal source) {
    }

    public override R accept<R>(IWObjectVisitor<R> visitor) {
      return visitor.visit(this);
    }
  }
}
