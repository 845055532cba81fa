/*
 * Every LateUpdate, in edit mode too, rebuilds calculated from gradient. Each key's red channel
 * sets a LAB lightness factor for color. Each live particle is then colored by how far through its
 * life it is.
 */
using UnityEngine;

namespace game_general.Utils.Behaviours {
  [ExecuteInEditMode]
  public class ParticleSystemLABColor : MonoBehaviour {
    public ParticleSystem system;
    public Color color;
    [Header("R as Lightness multiplier")]
    public Gradient gradient;
    [SerializeField] Gradient calculated;
    ParticleSystem.Particle[] particles;

    void LateUpdate() {
      convertGradient();

      if (!initializeIfNeeded()) return;

      var count = system.GetParticles(particles);

      for (var i = 0; i < count; i++) {
        // Age fraction: 0 at birth and 1 at death. Example: startLifetime 4 with 3 remaining gives
        // 0.25.
        var t = 1f - particles[i].lifetime / particles[i].startLifetime;
        particles[i].color = calculated.Evaluate(t);
      }

      system.SetParticles(particles, count);
    }

    void convertGradient() {
      var keys = gradient.colorKeys;
      var col = LABColor.FromColor(color);

      for (var i = 0; i < keys.Length; i++) {
        var factor = keys[i].color.r;
        var pos = col;
        // A factor of 1 keeps the color's lightness, and 0 moves it to 100. Example: lightness 40
        // at factor 0.5 becomes 70.
        pos.l = 100f - (100f - pos.l) * factor;
        keys[i].color = pos.ToColor();
      }

      calculated.colorKeys = keys;
    }

    bool initializeIfNeeded() {
      if (system == null) system = GetComponent<ParticleSystem>();
      if (system == null) return false;

      // The buffer is reallocated only when it is smaller than maxParticles.
      if (particles == null || particles.Length < system.maxParticles)
        particles = new ParticleSystem.Particle[system.maxParticles];

      return true;
    }
  }
}
