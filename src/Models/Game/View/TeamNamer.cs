/*
 * Gives each team a unique name from a fixed list; once the list runs out, it refills with
 * numbered copies.
 */
using System.Linq;
using Smooth.Collections;
using game_general.Utils;

namespace game_general.Models.Game.View {
  class TeamNamer : RandomUniqueAssigner<TeamID, string> {
    static readonly string[] names = {
      "Angry Avians", "Bad Boilers", "Cool Chuthulupants", "Daisy Drones", "Etchy Eggheads",
      "Funky Fireballs", "Greedy Goofs", "Hearthy Hobos", "Inceptionist Indus", "Jokey Junkies",
      "Kind Kerbals", "Lucky Llamas", "Minty Mutants", "Naughty Nimfs", "Oppresed Oaks",
      "Pretty Pirrahnas", "Roaring Roads", "Sunken Stones"
    };
    uint iteration;
    public TeamNamer() : base(names) { }
    protected override string outOfValues(TeamID id) {
      iteration++;
      // The counter goes up before use, so the first refill adds "Angry Avians 1" and so on for
      // all 18 names; valueFor then retries with the refilled pool.
      freeValues.AddAll(names.Select(n => n + " " + iteration));
      return valueFor(id);
    }
  }
}
