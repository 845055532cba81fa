using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Models;
using UnityEngine;

namespace game_general.Views.Game.World {
  /// <summary>
  /// A one-cell frame that is scaled over a whole footprint; color is used when the data gives
  /// none.
  /// </summary>
  public class SelectedRectangleBinding : Binding {
    public Renderer renderer;
    public Color color = Color.white;
  }

  /// <summary>
  /// Frames the given bounds, centred on them and scaled in X and Z to their size; hidden on None.
  /// </summary>
  class SelectedRectangleView : View<SelectedRectangleBinding> {
    public struct Data {
      public readonly WBounds bounds;
      public readonly Option<Color> color;

      public Data(WBounds bounds, Option<Color> color) {
        this.bounds = bounds;
        this.color = color;
      }
    }

    readonly MaterialPropertyBlock block = new MaterialPropertyBlock();

    public SelectedRectangleView(IObservable<Option<Data>> data, SelectedRectangleBinding binding) : base(binding) {
      track(data.subscribe(opt => {
        gameObject.SetActive(opt.isSome);
        opt.each(d => {
          var center = d.bounds.center;
          var size = d.bounds.size;
          transform.position = new Vector3(center.x, transform.position.y, center.y);
          transform.localScale = new Vector3(size.x, transform.localScale.y, size.y);
          block.Clear();
          block.AddColor("_Color", d.color.getOrElse(binding.color));
          binding.renderer.SetPropertyBlock(block);
        });
      }));
    }
  }
}
