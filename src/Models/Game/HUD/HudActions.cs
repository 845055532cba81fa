/*
 * Arranges one to four HUD actions into fixed slots, with the last slot a4 always filled and a1 to
 * a3 optional. Constructors taking fewer actions fill from a1 and put the last action given into
 * a4, leaving the slots between empty. For example, three actions fill a1, a2 and a4, with a3
 * empty. The withCancel variants append the shared CancelHudAction as the last action, and the
 * factory a picks a constructor by list length.
 */
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using System;
using System.Collections.Generic;

namespace game_general.Models.Game.HUD {
  class AutoPassHudAction : HudAction {
    public IRxVal<Option<HudActionInvalidity>> invalidity { get { return HudActionObj.alwaysValid; } }
    public bool doubleClickable { get { return false; } }
  }

  struct HudActions {
    public readonly Option<HudAction> a1, a2, a3;
    public readonly HudAction a4;

    /// <summary>
    /// True only when a4 alone is set, as the one-action constructor leaves it.
    /// </summary>
    public bool onlyOneAction { get { return a1.isEmpty && a2.isEmpty && a3.isEmpty; } }

    /// <summary>
    /// Returns the first filled slot in order a1, a2, a3, falling back to a4; for a two-action set
    /// it returns a1.
    /// </summary>
    public HudAction head { get { return a1.orElse(a2).orElse(a3).getOrElse(a4); } }

    public Option<HudAction> firstDoubleClickable {
      get {
        // Reads invalidity once, so the result is a snapshot rather than reactive. For example, if
        // a1 is not double-clickable and a4 is double-clickable and valid, a4 is returned.
        var check = new Fn<HudAction, bool>(a => a.doubleClickable && a.invalidity.value.isEmpty);
        return a1.filter(check)
          .orElse(a2.filter(check))
          .orElse(a3.filter(check))
          .orElse(check(a4).opt(a4));
      }
    }

    public override string ToString() {
      return $"HudActions({a1}, {a2}, {a3}, {a4})";
    }

    public HudActions(HudAction a1, HudAction a2, HudAction a3, HudAction a4) {
      this.a1 = a1.some();
      this.a2 = a2.some();
      this.a3 = a3.some();
      this.a4 = a4;
    }

    public HudActions(Tpl<HudAction, HudAction, HudAction, HudAction> t)
    : this(t._1, t._2, t._3, t._4) {}

    public static HudActions withCancel(
      HudAction a1, HudAction a2, HudAction a3
    ) {
      return new HudActions(a1, a2, a3, CancelHudAction.i);
    }

    public HudActions(HudAction a1, HudAction a2, HudAction a3) {
      this.a1 = a1.some();
      this.a2 = a2.some();
      this.a3 = F.none<HudAction>();
      this.a4 = a3;
    }

    public HudActions(Tpl<HudAction, HudAction, HudAction> t)
    : this(t._1, t._2, t._3) {}

    public static HudActions withCancel(HudAction a1, HudAction a2) {
      return new HudActions(a1, a2, CancelHudAction.i);
    }

    public HudActions(HudAction a1, HudAction a2) {
      this.a1 = a1.some();
      this.a2 = F.none<HudAction>();
      this.a3 = F.none<HudAction>();
      this.a4 = a2;
    }

    public HudActions(Tpl<HudAction, HudAction> t)
      : this(t._1, t._2) {}

    public static HudActions withCancel(HudAction a1) {
        return new HudActions(a1, CancelHudAction.i);
    }

    public HudActions(HudAction a1) {
      this.a1 = F.none<HudAction>();
      this.a2 = F.none<HudAction>();
      this.a3 = F.none<HudAction>();
      this.a4 = a1;
    }

    public HudActions(Tpl<HudAction> t) : this(t._1) {}

    public static HudActions withCancel() {
      return new HudActions(CancelHudAction.i);
    }

    /// <summary>
    /// Counts 1 to 4 map to the matching constructor wrapped in a Right; any other count, including
    /// zero, yields a Left with a message.
    /// </summary>
    public static Either<string, HudActions> a(IList<HudAction> actions) {
      var right =
        new Fn<HudActions, Either<string, HudActions>>(ha => ha.right<HudActions>().l<string>());
      switch (actions.Count) {
        case 1: return right(new HudActions(actions[0]));
        case 2: return right(new HudActions(actions[0], actions[1]));
        case 3: return right(new HudActions(actions[0], actions[1], actions[2]));
        case 4: return right(new HudActions(actions[0], actions[1], actions[2], actions[3]));
        default: return
            $"Can't form HudActions from {actions.asString()}: too many args - {actions.Count}".left<string>().r<HudActions>();
      }
    }
  }
}
