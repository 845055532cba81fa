/*
 * Shows a pooled text label driven by a warp state value and tinted with the owner's colour. The
 * binding prefab serves as its own instance binding. The view's subscription writes the missing
 * amount into the text and hides the label when that amount is zero: 3 shows "3", while 0 hides
 * it.
 */
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Reactive;
using UnityEngine.UI;

namespace game_general.Views.Game.World.Components {
    public class WarpStateBinding : WarpStateInstanceBinding, IPooledPrefabBinding<WarpStateInstanceBinding> {
        public WarpStateInstanceBinding prefabBinding { get { return this; } }

        public WarpStateInstanceBinding instantiate(UnityEngine.Transform parent) {
            return this.doInstantiate(parent);
        }
    }

    public class WarpStateInstanceBinding : PooledBinding {
        public Text text;

        public override void reset() {}
    }

    class WarpStateView : View<WarpStateInstanceBinding> {
        public WarpStateView(
            UnityEngine.Canvas uiCanvas, WarpStateBinding prefab, IRxRef<ValueWithStorage> warpState, UnityEngine.Color ownerColor
        ) : base(uiCanvas, prefab) {
            track(
                warpState.subscribe(
                    ws => {
                        binding.text.text = ws.missing.ToString();
                        binding.gameObject.SetActive(ws.missing != 0);
                    }
                )
            );
            binding.text.color = ownerColor;
        }
    }
}
