using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using game_general.Models;
using game_general.Models.Game.World;
using game_general.Utils.MeshGenerators;
using UnityEngine;

namespace game_general.Views.Game.World {
  /// <summary>
  /// Outline strip (line) and glow (glow mesh, its texture on glowRenderer) around the true cells
  /// of a grid, made by GlowGenerator. Geometry is in grid cells on the local XY plane.
  /// </summary>
  public class OutlineBinding : Binding {
    public MeshFilter line, glow;
    public Renderer glowRenderer;
    [Range(1, 32)] public int resolution = 8;
    [Range(1, 32)] public int glowWidth = 4;
    [Range(1, 5)] public int blurPasses = 3;
    public float lineWidth = 0.05f, brightness = 1, cornerRadius = 0.2f;
    public bool inside, invertFill;
    public Color color1 = Color.clear, color2 = Color.white;
  }

  class OutlineView : View<OutlineBinding> {
    readonly GlowGenerator.CacheData cache = new GlowGenerator.CacheData();
    readonly MaterialPropertyBlock block = new MaterialPropertyBlock();
    Option<Texture2D> texture = F.none<Texture2D>();

    OutlineView(OutlineBinding binding) : base(binding) {}

    /// <summary>
    /// Only the changed bounds are redrawn into the last texture when the grid says which changed.
    /// </summary>
    public static OutlineView a(IRxVal<GridWithChangedBounds> source, OutlineBinding binding) {
      var view = new OutlineView(binding);
      view.track(source.subscribe(g => view.draw(g.grid, g.changedBounds)));
      return view;
    }

    public static OutlineView a(IObservable<Grid> source, OutlineBinding binding) {
      var view = new OutlineView(binding);
      view.track(source.subscribe(g => view.draw(g, F.none<WBounds>())));
      return view;
    }

    void draw(Grid grid, Option<WBounds> changed) {
      var b = grid.bounds;
      transform.localPosition = new Vector3(b.start.x, transform.localPosition.y, b.start.y);
      var partial = changed.flatMap(c => texture.map(t => F.t(c, t)));
      var tex = GlowGenerator.execute(
        cache, F.opt(binding.glow).map(g => g.mesh), binding.line.mesh, b.size, grid.array,
        binding.resolution, binding.glowWidth, binding.blurPasses, binding.lineWidth,
        binding.brightness, binding.inside, binding.cornerRadius, binding.color1, binding.color2,
        F.none<float>(), partial, Log.logger, binding.invertFill
      );
      // A full redraw makes a new texture, so the old one is let go.
      texture.each(old => { if (old != tex) Object.Destroy(old); });
      texture = tex.some();
      block.SetTexture("_MainTex", tex);
      binding.glowRenderer.SetPropertyBlock(block);
    }
  }
}
