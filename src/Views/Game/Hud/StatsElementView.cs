/*
 * Creates a stats element from the prefab, sets its label and icon once, then follows an optional
 * value: None hides the element, and Some shows it, prints the number and fills a bar of at most
 * ten blocks.
 */
using System;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general;
using UnityEngine;

namespace game_general.Views.Game.Hud {
    class StatsElementView : View<StatsElementInstanceBinding> {
        public StatsElementView(
            Transform parent, StatsElementBinding bindingPrefab, string label, Sprite icon, uint maxValue,
            com.beltelor.TLPLib.Reactive.IObservable<Option<uint>> value
        ) : base(parent, bindingPrefab) {
            binding.label.text = label;
            binding.icon.sprite = icon;

            var currentBars = maxValue;
            if (currentBars > 10) currentBars = 10;

            binding.bar.maxActions = currentBars;

            track(value.subscribe(vOpt => {
                binding.gameObject.SetActive(vOpt.isSome);

                vOpt.each(v => {
                    binding.number.text = v.ToString();
                    // The value is scaled to the block count and clamped. For example, maxValue 40
                    // gives 10 blocks, so v = 20 fills 5, and v = 60 stays at 10.
                    binding.bar.activeActions = Mathf.Min((float) (v * currentBars) / maxValue, currentBars);
                });
            }));
        }
    }
}
