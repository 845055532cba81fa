using System;
using JetBrains.Annotations;

namespace game_general.Annotations {
  /// <summary>
  /// Specify what is considered to be used implicitly when marked
  /// with <see cref="MeansImplicitUseAttribute"/> or <see cref="UsedImplicitlyAttribute"/>.
  /// </summary>
  [Flags]
  [PublicAPI]
  public enum ImplicitUseTargetFlags {
    /// <summary>
    /// Default equals Itself, so only the marked entity counts as used and its members do not.
    /// </summary>
    Default = Itself, 
    /// <summary>
    /// The values are bit flags, so they must stay powers of two for WithMembers (value 3) to
    /// combine them correctly.
    /// </summary>
    Itself = 1,
 
    /// <summary>Members of entity marked with attribute are considered used</summary>
    Members = 2,

    /// <summary> Entity marked with attribute and all its members considered used </summary>
    WithMembers = Itself | Members,
  }
}
