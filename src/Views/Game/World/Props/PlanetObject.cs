/*
 * An asset pairing a material with a glow colour, from which AsteroidView picks an asteroid's
 * look.
 */
using UnityEngine;

namespace game_general.Views.Game.World.Props {
  public class PlanetObject : ScriptableObject {
    public Material material;
    public Color glowColor = Color.white;
  }
}
