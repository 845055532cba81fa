/*
 * Collects the inspector-set references and tuning values for a world instance: outlines, cell and
 * rectangle markers, attack visuals, camera zoom curves and speeds, owned-object display settings,
 * backgrounds and audio.
 */
using System;
using game_general.Annotations;
using game_general.Utils.Behaviours;
using game_general.Views.Components;
using UnityEngine;
using UnityEngine.Serialization;

namespace game_general.Views.Game.World {
  public class WorldInstanceBinding : Binding {
    public World.BoundsBinding bounds;
    public WorldCameraBinding camera;
    public OutlineBinding visiblityOutline;
    public OutlineBinding warpZoneOutline;
    public OutlineBinding attackOutline;
    public OutlineBinding inactiveAttackOutline;

    public OutlineBinding moveOutline;
    public WalkLineBinding walkLine;
    public SelectedCellBinding moveTargetCell;
    public SelectedCellBinding moveActionCell;
    public SelectedCellBinding buildActionCell;
    public SelectedCellBinding outsideCell;
    public SelectedRectangleBinding selectedRectangle;

    public SelectedRectangleBinding attackTargetRectangle;
    public AttackLineBinding attackLine;

    public AttackableMarkerBinding attackableMarker;

    public AnimationCurve zoomFOV;
    public AnimationCurve zoomAngle;
    public AnimationCurve zoomGridColor;
    public Color zoomGridColorHigh;
    public Color zoomGridColorLow;

    public float cameraDragSpeed = 0.05f;
    public float scrollZoomSpeed = 1f;
    public float pinchZoomSpeed = 1f;
    public float dragSmoothness = 10f;
    public float zoomLow = 1;
    public float zoomHigh = 20;

    /// <summary>
    /// The default zoom is serialized privately and exposed read-only, so code can read it but only
    /// the inspector sets it.
    /// </summary>
    [SerializeField, UsedImplicitly] private float _focusDefaultZoomLevel = 7;
    public float focusDefaultZoomLevel { get { return _focusDefaultZoomLevel; } }

    public TweenBinding cameraFocus;
    public float attackZoomRatio = 1;

    public float timeScaleChangeSpeed = 5;
    public float timeScaleMax = 2.5f;

    public OwnedObjectData ownedObjectData;

    /// <summary>
    /// Marked Serializable so Unity stores and shows these settings inside the owning binding.
    /// </summary>
    [Serializable] public struct OwnedObjectData {
      /// <summary>
      /// FormerlySerializedAs keeps values saved under the old field name, and Range limits
      /// inspector input to 1 through 1000, so the uint cast below stays positive.
      /// </summary>
      [FormerlySerializedAs("hpPerBlock"), SerializeField, Range(1, 1000), UsedImplicitly]
      private int _hpPerBlock;
      public uint hpPerBlock { get { return (uint) _hpPerBlock; } }
      public float strikeInShadowBrightness;
      public Color strongColor, normalColor, weakColor;
    }

    public ParticleSystem starParticles;
    public BackgroundBinding[] backgrounds;

    public Audio selectObjectAudio;
  }
}
