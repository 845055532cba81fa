/*
 * Creates a text stat element from the prefab, rewrites its label on every value the observable
 * emits, and sets the icon once.
 */
using System;
using com.beltelor.TLPLib.Reactive;
using game_general;
using UnityEngine;

namespace game_general.Views.Game.Hud {
    class StatsTextView : View<StatsTextInstanceBinding> {
        public StatsTextView(Transform parent, StatsTextBinding bindingPrefab, com.beltelor.TLPLib.Reactive.IObservable<string> label, Sprite icon) :
            base(parent, bindingPrefab) {
            track(label.subscribe(l => binding.label.text = l));
            binding.icon.sprite = icon;
        }
    }
}
