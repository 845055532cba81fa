/*
 * Models a brush prop, which has fixed stats and no changing state, so its update copies nothing.
 */
namespace game_general.Models.Game.World.Props {
  class Brush : WObject<Brush> {
    public readonly BrushStats stats;

    public override IWObjectStats wObjectStats { get { return stats; } }

    public Brush(WObjID id, Vect2 position, BrushStats stats) : base(id, position) {
      this.stats = stats;
    }

    protected override void update(Brush source) {
    }

    public override R accept<R>(IWObjectVisitor<R> visitor) {
      return visitor.visit(this);
    }
  }
}
