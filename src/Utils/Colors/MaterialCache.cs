using System.Collections.Generic;
using com.beltelor.TLPLib.Functional;
using UnityEngine;

namespace game_general.Utils.Colors {
  /// <summary>
  /// Copies of materials with a value applied to them, one per source material and value, so
  /// renderers asking for the same pair share one copy.
  /// </summary>
  public class MaterialCache<A> {
    readonly Act<Material, A> apply;
    readonly Dictionary<(Material, A), Material> cache = new Dictionary<(Material, A), Material>();

    public MaterialCache(Act<Material, A> apply) { this.apply = apply; }

    public Material add(Material source, A key) {
      Material material;
      if (!cache.TryGetValue((source, key), out material)) {
        material = new Material(source);
        apply(material, key);
        cache[(source, key)] = material;
      }
      return material;
    }
  }
}
