/*
 * Writes a fixed star field straight into this object's ParticleSystem. Layouts are seeded, so the
 * same seed and settings rebuild the same stars. Update rebuilds once when regenerate is set and
 * then clears it; it rebuilds every frame while regenerateAlways is true.
 */
using System;
using game_general.Annotations;
using UnityEngine;

namespace game_general.Utils.Behaviours {
  public class StarFieldParticles : MonoBehaviour {
    ParticleSystem.Particle[] points;
    ParticleSystem.Particle[] gpuPoints;

    public int starsMax = 100;
    public Vector2 size = new Vector2(10f, 10f);
    public int seed;

    public AnimationCurve curve = AnimationCurve.Linear(0.0f, 0.0f, 1.0f, 1.0f);
    public float curveMult = 1f;

    public AnimationCurve starSizeCurve = AnimationCurve.Linear(0.0f, 1.0f, 1.0f, 1.0f);
    public float starSizeMult = 1f;

    public Transform targetTransform;

    public bool regenerate;
    public bool regenerateAlways;

    [UsedImplicitly]
    void Start() {
      CreateStars();
    }

    void CreateStars() {
      var rand = new System.Random(seed);

      points = new ParticleSystem.Particle[starsMax];
      gpuPoints = new ParticleSystem.Particle[starsMax];

      // Returns a value in [-1, 1), so with size.x 10 the x position falls in [-10, 10).
      Func<float> frand = () => (float) rand.NextDouble() * 2.0f - 1.0f;

      for (var i = 0; i < starsMax; i++) {
        // The same t drives both the depth curve and the size curve, which ties a star's size to
        // its depth.
        var t = (float) rand.NextDouble();
        // Local positions are turned into world positions through targetTransform.
        points[i].position = targetTransform.TransformPoint(
        new Vector3(frand() * size.x,
                    frand() * size.y,
                    curve.Evaluate(t) * curveMult));
        points[i].color = new Color(1f, 1f, 1f, 1f);
        points[i].size = starSizeCurve.Evaluate(t) * starSizeMult;
        points[i].randomSeed = (uint) rand.Next();
        // Every star gets a lifetime of 5.
        points[i].startLifetime = 5;
        points[i].lifetime = 5;
      }

      GetComponent<ParticleSystem>().SetParticles(points, points.Length);
    }

    [UsedImplicitly]
    void Update() {
      if (regenerate || regenerateAlways) {
        regenerate = false;
        CreateStars();
      }
    }
  }
}
