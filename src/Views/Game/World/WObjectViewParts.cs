using System;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Models.Game;
using game_general.Models.Game.View;
using game_general.Utils;
using game_general.Utils.Behaviours;
using game_general.Views.Components;
using UnityEngine;

namespace game_general.Views.Game.World {
  static class WObjectView {
    /// <summary>
    /// Friendly owners take colours from the friendly palette, all others from the hostile one.
    /// </summary>
    public static Color colorFor(GameST game, OwnerColorer colorer, OwnerID owner) {
      return game.isFriendly(owner) ? colorer.friendlyColor(owner) : colorer.hostileColor(owner);
    }

    /// <summary>
    /// One block per hpPerBlock hp; the last block is partly filled, e.g. 250 of 300 hp at 100 per
    /// block gives 2.5 of 3 blocks.
    /// </summary>
    public static ISubscription bindHpBar(
      uint hpPerBlock, IRxVal<ValueWithStorage> hp, BlockBar bar, bool instant
    ) {
      return hp.map(v => F.t(
        (float) v.value / hpPerBlock, (v.storage + hpPerBlock - 1) / hpPerBlock
      )).bind(bar, instant);
    }
  }

  /// <summary>
  /// The owned facet of an object's view: where shots hit it, and its explosion, which completes
  /// when the object has blown up.
  /// </summary>
  class OwnedObjViewPart {
    public readonly BoxBinding hitbox;
    public readonly Future<Unit> explosion;

    public OwnedObjViewPart(BoxBinding hitbox, Future<Unit> explosion) {
      this.hitbox = hitbox;
      this.explosion = explosion;
    }
  }

  /// <summary>
  /// The fighting facet of an object's view: plays its attack on a target point.
  /// </summary>
  class FighterViewPart {
    public delegate void Attack(Vector3 center, Fn<Vector3> randomPoint, uint targetMaxHP, AttackData data);

    readonly Attack onAttack;

    public FighterViewPart(Attack onAttack) { this.onAttack = onAttack; }

    public void attack(Vector3 center, Fn<Vector3> randomPoint, uint targetMaxHP, AttackData data) {
      onAttack(center, randomPoint, targetMaxHP, data);
    }
  }
}
