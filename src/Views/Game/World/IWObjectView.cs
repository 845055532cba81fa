using System;
using System.Collections;
using System.Collections.Generic;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Utilities;
using game_general.Models;
using game_general.Models.Game.World;
using UnityEngine;
using Random = UnityEngine.Random;

namespace game_general.Views.Game.World {
  /// <summary>
  /// A view can be owned or fight independently of the other; each capability is exposed as an
  /// Option rather than by casting.
  /// </summary>
  internal interface IWObjectView : IAnimatedView {
    Option<OwnedObjViewPart> asOwnedObj { get; }
    Option<FighterViewPart> asFighter { get; }

    /// <summary>
    /// Takes either a fixed point or another owned object, so views can turn toward a target's
    /// current position.
    /// </summary>
    void hintRotationTowards(Either<Vect2, OwnedObjViewPart> position);
  }
  
  /**
   * This interface requires a View to be alerted whenever neighbour
   * objects of it's model change.
   * 
   * Implement this interface only if you need to be alerted when your
   * neighbours change.
   **/
  internal interface IObjectRequiresNeighbours {
    /// <summary>
    /// Receives neighbours as a list of groups.
    /// </summary>
    void neighboursChanged(IList<IEnumerable<IWObject>> objects);
  }
  
  // These are only used to specify properties for inspector.
  [Serializable] public struct AudioWithFade {
    public AudioClip clip;
    /// <summary>
    /// Fade durations are inspector values for easing the clip in and out.
    /// </summary>
    public float volume, fadeInDuration, fadeOutDuration;
    public bool startAtRandomAndLoop;
  }
}
