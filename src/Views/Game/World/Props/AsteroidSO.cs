/*
 * Holds the asteroid settings: three colour targets, the colour fade tween, the look sets for each
 * extraction speed, the scale range and the resource count that maps to full scale.
 */
using game_general.Annotations;
using game_general.Views.Components;
using com.beltelor.TLPLib.Functional;
using UnityEngine;

namespace game_general.Views.Game.World.Props {
  public class AsteroidSO : ScriptableObject {
    public Color planetWithResourcesColor;
    public Color planetWithoutResourcesColor;
    public Color outOfVisibilityColor;
    public TweenBinding colorFade;
    public PlanetObject[] planetObjectsLow;
    public PlanetObject[] planetObjectsMedium;
    public PlanetObject[] planetObjectsHigh;
    public float maxScale;
    public float minScale;
    public float deltaUnit;

    /// <summary>
    /// Range only limits the value in the inspector to 0–50. maxResources hands it on as uint, and
    /// AsteroidView divides by it.
    /// </summary>
    [UsedImplicitly] [SerializeField, Range(0, 50)] int _maxResources;
    public uint maxResources { get { return (uint) _maxResources; } }
  }
}
