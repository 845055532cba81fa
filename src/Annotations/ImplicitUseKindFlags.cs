using System;
using JetBrains.Annotations;

namespace game_general.Annotations {
  /// <summary>Provides ImplicitUseKindFlags settings.</summary>
  [Flags]
  [PublicAPI]
  public enum ImplicitUseKindFlags {
    /// <summary>
    /// Default has the value 7, which is Access, Assign and
    /// InstantiatedWithFixedConstructorSignature combined.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

    /// <summary>Only entity marked with attribute considered used</summary>
    Access = 1,

    /// <summary>Indicates implicit assignment to a member</summary>
    Assign = 2,

    /// <summary>
    /// Indicates implicit instantiation of a type with fixed constructor signature.
    /// That means any unused constructor parameters won't be reported as such.
    /// </summary>
    InstantiatedWithFixedConstructorSignature = 4, 

    /// <summary>Indicates implicit instantiation of a type</summary>
    InstantiatedNoFixedConstructorSignature = 8,
  }
}
