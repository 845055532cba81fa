/*
 * Models an asteroid, a world prop whose resource amount is held in a reactive reference. update
 * copies that amount from a newer copy of the same asteroid. The extraction speed and the stats
 * are fixed at construction.
 */
using com.beltelor.TLPLib.Reactive;
namespace game_general.Models.Game.World.Props {
  class Asteroid : WObject<Asteroid> {
    public readonly AsteroidStats stats;
    public readonly IRxRef<uint> resources;
    public readonly ExtractionSpeed extractionSpeed;

    public override IWObjectStats wObjectStats { get { return stats; } }

    public Asteroid(
      WObjID id, Vect2 position, AsteroidStats stats, IRxRef<uint> resources,
      ExtractionSpeed extractionSpeed
    ) : base(id, position) {
      this.stats = stats;
      this.resources = resources;
      this.extractionSpeed = extractionSpeed;
    }

    protected override void update(Asteroid source) {
      // Writes into the existing reference instead of replacing it, so anything already holding
      // this.resources sees the new amount.
      resources.value = source.resources.value;
    }

    public override R accept<R>(IWObjectVisitor<R> visitor) {
      return visitor.visit(this);
    }
  }
}
