/*
 * Shows a resource count whose text updates only after textChangeDelay, while the running change
 * since the last update is animated at once; each new change restarts the delay.
 */
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using UnityEngine.UI;
using com.beltelor.TLPLib.Concurrent;
using UnityEngine;
using com.beltelor.TLPLib.Extensions;

namespace game_general.Views.Game.Hud {
  public class AnimatedResourcesBinding : Binding {
    public Text animationText;
    public Text resources;
    public Animator animator;

    public float textChangeDelay = 1;
  }

  class AnimatedResourcesView : View<AnimatedResourcesBinding> {
    public AnimatedResourcesView(AnimatedResourcesBinding binding, IRxVal<uint> values) : base(binding) {
      binding.resources.text = values.value.ToString();

      Option<com.beltelor.TLPLib.Concurrent.Coroutine> routine = F.none<com.beltelor.TLPLib.Concurrent.Coroutine>();
      var sum = 0;
      track(values.changes().subscribe(tpl => tpl.ua((prev, cur) => {
        binding.animator.SetTrigger("animate");
        sum += (int)cur - (int)prev;
        // Positive sums show with a plus, negative with a minus, zero as empty text; e.g. 100 to
        // 110 then 105 within the delay shows +10 then +5, and 105 appears once the delay passes.
        binding.animationText.text = sum.ToString("+#;-#;");

        routine.each(a => a.stop());
        routine = ASync.WithDelay(
          binding.textChangeDelay,
          () => {
            binding.resources.text = cur.ToString();
            routine.each(a => a.stop());
            sum = 0;
          }
        ).some();
      })));
    }
  }
}
