using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Models;
using UnityEngine;

namespace game_general.Views.Game.World {
  /// <summary>
  /// A marker one cell in size.
  /// </summary>
  public class SelectedCellBinding : Binding {}

  /// <summary>
  /// Shows the marker on the centre of the cell, keeping its height; hidden on None.
  /// </summary>
  class SelectedCellView : View<SelectedCellBinding> {
    public SelectedCellView(IObservable<Option<Vect2>> cell, SelectedCellBinding binding) : base(binding) {
      track(cell.subscribe(opt => {
        gameObject.SetActive(opt.isSome);
        opt.each(c => transform.position = new Vector3(c.x + 0.5f, transform.position.y, c.y + 0.5f));
      }));
    }
  }
}
