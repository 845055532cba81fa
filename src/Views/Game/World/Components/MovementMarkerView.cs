/*
 * Shows a marker that is active only while the object's movement reports hasMovement, tinted with
 * the owner's colour; the movement subscription is registered with track.
 */
using com.beltelor.TLPLib.Reactive;
using game_general.Models.Game.World;
using UnityEngine;

namespace game_general.Views.Game.World.Components {
    class MovementMarkerView : View<MovementMarkerInstanceBinding> {
        public MovementMarkerView(
            Canvas uiCanvas, MovementMarkerBinding prefab, IMovableObj obj, Color ownerColor
        ) : base(uiCanvas, prefab) {
            track(
                obj.movableObj.movement.subscribe(
                    a => binding.gameObject.SetActive(a.hasMovement)
                )
            );
            binding.image.color = ownerColor;
        }
    }
}
