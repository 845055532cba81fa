/*
 * Builds an asteroid's world view. It turns the billboard toward the camera, picks a random look
 * from the AsteroidSO set that matches the extraction speed, and keeps the sphere's size and
 * colours in step with the asteroid's resources and visibility. Size follows resources at once,
 * while colour changes run as a tween from the colours currently shown to the new target.
 */
using game_general.Models;
using game_general.Models.Game;
using game_general.Models.Game.View;
using game_general.Models.Game.World;
using game_general.Models.Game.World.Props;
using game_general.Utils.Behaviours;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Tween;
using UnityEngine;
using Random = UnityEngine.Random;
using Utils = com.beltelor.TLPLib.Utilities.Utils;

namespace game_general.Views.Game.World.Props {
  class AsteroidView : WObjectView<AsteroidInstanceBinding> {
    public AsteroidView(
      LocalizedStrings strings, WorldM world, Asteroid asteroid, Transform parent,
      AsteroidBinding prefab, Transform cameraT
    ) : base(strings, asteroid, parent, prefab, world, None._, None._, None._, None._) {
      binding.billboard.target = cameraT;
      // The look is picked at random from the set for the asteroid's extraction speed; the
      // material is a copy, so the colour fades of one asteroid leave the others alone.
      var planets = getPlanetsBySpeed(asteroid.extractionSpeed);
      // The int overload of Random.Range excludes its upper bound, so the index stays inside the
      // array. The chosen set must still hold at least one PlanetObject.
      var planet = planets[Random.Range(0, planets.Length)];
      var material = new Material(planet.material);
      binding.glowRenderer.material = material;
      binding.circleShaderHelper.color = planet.glowColor;
      binding.circleShaderHelper.refresh();
      effects(asteroid, material);
    }

    /// <summary>
    /// Maps SLOW, MEDIUM and FAST to the low, medium and high sets. Any other value is logged as an
    /// error and falls back to the low set.
    /// </summary>
    PlanetObject[] getPlanetsBySpeed(ExtractionSpeed extractionSpeed) {
      switch (extractionSpeed) {
        case ExtractionSpeed.SLOW:
          return binding.so.planetObjectsLow;
        case ExtractionSpeed.MEDIUM:
          return binding.so.planetObjectsMedium;
        case ExtractionSpeed.FAST:
          return binding.so.planetObjectsHigh;
        default:
          Log.error("Unknown ExtractionSpeed: " + extractionSpeed);
          return binding.so.planetObjectsLow;
      }
    }
    
    /// <summary>
    /// Random.Range(0, 2) yields 0 or 1, which becomes -1 or +1.
    /// </summary>
    static int randomSign() { return Random.Range(0, 2) * 2 - 1; }

    void effects(Asteroid asteroid, Material material) {
      TweenUtil.withTweenFuture(
        setCurrent => track(
          asteroid.resources.zip(isVisible).subscribe(
            t => t.ua((resources, visible) => {
              // Mathf.Lerp clamps its fraction to 0..1, so resources above maxResources keep the
              // largest scale. For example, minScale 0.5, maxScale 1.5, maxResources 20 and 10
              // resources give a fraction of 0.5, a scale of 1.0 and a circle size of 0.96.
              var scale = Mathf.Lerp(binding.so.minScale, binding.so.maxScale, (float) resources / binding.so.maxResources);
              binding.sphere.localScale = new Vector3(scale, scale, scale);
              binding.circleShaderHelper.size = 0.96f * scale;
              binding.circleShaderHelper.refresh();
              
              // Start colours are read as each update arrives, so a fade begun while another is
              // running starts from the partly faded colours.
              var planetColor = material.color;
              var glowColor = binding.circleShaderHelper.multColor;
              // An asteroid with no resources takes the no-resources colour whether or not it is
              // visible. Otherwise visibility chooses between the with-resources and
              // out-of-visibility colours.
              var planetColorTarget = resources == 0 ? binding.so.planetWithoutResourcesColor :
                                      visible ? binding.so.planetWithResourcesColor :
                                      binding.so.outOfVisibilityColor;
              var glowColorTarget = planetColorTarget;

              // A fade starts only when the planet or glow colour differs from the target, so an
              // update that changes only the size starts no tween. The tween runs f from 0 to 1
              // and blends both colours by it.
              if (planetColor != planetColorTarget || glowColor != glowColorTarget) setCurrent(runTween(
                binding.so.colorFade, this, "color change", cfg => cfg.floatCallbackProp(
                  f => {
                    binding.circleShaderHelper.multColor = Color.Lerp(glowColor, glowColorTarget, f);
                    binding.circleShaderHelper.refresh();
                    material.color = Color.Lerp(planetColor, planetColorTarget, f);
                  }, 0, 1
                )
              ));
            })
          )
        )
      );
    }
  }
}
