/*
 * Turns an observable of optional attack data into a two-point line mesh, coloured with the
 * owner's strong, normal or weak colour. Each emission sets the object's active state, and when
 * data is present it rebuilds the mesh and resets the colour. The subscription is handed to track.
 */
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Models;
using game_general.Utils.MeshGenerators;
using UnityEngine;

namespace game_general.Views.Game.World {
  /// <summary>
  /// A line mesh, built on the local XY plane in grid cells.
  /// </summary>
  public class AttackLineBinding : Binding {
    public MeshFilter line;
    public Renderer renderer;
    public float width = 0.1f;
  }

  /// <summary>
  /// Draws a line from the attacker's centre to the defender's, coloured by how strong the attack
  /// is; hidden on None.
  /// </summary>
  class AttackLineView : View<AttackLineBinding> {
    public enum Modifier { Strong, Normal, Weak }

    public struct Data {
      public readonly WBounds attacker, defender;
      public readonly Modifier modifier;

      public Data(WBounds attacker, WBounds defender, Modifier modifier) {
        this.attacker = attacker;
        this.defender = defender;
        this.modifier = modifier;
      }
    }

    /// <summary>
    /// Any modifier other than Strong or Weak falls back to the normal colour.
    /// </summary>
    public static Color modifierColor(WorldInstanceBinding.OwnedObjectData data, Modifier modifier) {
      switch (modifier) {
        case Modifier.Strong: return data.strongColor;
        case Modifier.Weak: return data.weakColor;
        default: return data.normalColor;
      }
    }

    public AttackLineView(
      IObservable<Option<Data>> data, AttackLineBinding binding,
      WorldInstanceBinding.OwnedObjectData ownedObjectData
    ) : base(binding) {
      var generator = new LineGenerator();
      var block = new MaterialPropertyBlock();
      track(data.subscribe(opt => {
        // On None the old mesh and colour stay as they are.
        gameObject.SetActive(opt.isSome);
        opt.each(d => {
          // Clearing first means each emission draws only the current segment instead of adding to
          // earlier ones.
          generator.clear();
          generator.addLine(new[] { d.attacker.center, d.defender.center }, binding.width, false);
          generator.createMesh(binding.line.mesh);
          // The colour goes through a property block, so the shared material itself is never
          // changed.
          block.Clear();
          block.AddColor("_Color", modifierColor(ownedObjectData, d.modifier));
          binding.renderer.SetPropertyBlock(block);
        });
      }));
    }
  }
}
