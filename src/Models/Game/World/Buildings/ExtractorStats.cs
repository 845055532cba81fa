/*
 * Holds the fixed stats of an extractor: base, special-action, ownership and warp blocks, plus an
 * extractor-only block with two values. All five are readonly fields, so nothing, even inside the
 * class, can reassign them after the constructor runs. IOwnedObjStats is not listed among the base
 * interfaces, yet Extractor returns this class as IOwnedObjStats, so one of the listed interfaces
 * must inherit it. accept dispatches warpable-stats visitors to the ExtractorStats overload.
 */
using System.Diagnostics;
using static game_general.Networking.Messages.Game;
using JetBlack.Common;

namespace game_general.Models.Game.World.Buildings {
  class ExtractorStats : ISpecialActionStats, IWarpableObjStats {
    /// <summary>
    /// The extractor-only values, exposed as a plain readonly field rather than a property with a
    /// hidden backing field like the other blocks.
    /// </summary>
    readonly public ExtractorStatsPart extractor;

    /// <summary>
    /// A constant kind tag from the network message definitions that marks these stats as an
    /// extractor's.
    /// </summary>
    public WarpableKind netMsgKind { get { return WarpableKind.B_EXTRACTOR; } }

    /// <summary>
    /// Hidden from the debugger so that only the wrapping property shows.
    /// </summary>
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    readonly WObjectStatsPart _wObject;
    public WObjectStatsPart wObject { get => _wObject; }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    readonly SpecialActionStatsPart _specialAction;
    public SpecialActionStatsPart specialAction { get => _specialAction; }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    readonly OwnedObjStatsPart _ownedObj;
    public OwnedObjStatsPart ownedObj { get => _ownedObj; }
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    readonly WarpableObjStatsPart _warpableObj;
    public WarpableObjStatsPart warpableObj { get => _warpableObj; }

    public ExtractorStats(
      ExtractorStatsPart extractor, WObjectStatsPart wObject, SpecialActionStatsPart specialAction,
      OwnedObjStatsPart ownedObj, WarpableObjStatsPart warpableObj
    ) {
      this.extractor = extractor;
      _wObject = wObject;
      _specialAction = specialAction;
      _ownedObj = ownedObj;
      _warpableObj = warpableObj;
    }

    /// <summary>
    /// Picks the visitor's ExtractorStats overload.
    /// </summary>
    public R accept<R>(IWarpableObjStatsVisitor<R> visitor) {
      return visitor.visit(this);
    }
  }

  /// <summary>
  /// An immutable pair of the extractor's values; default(ExtractorStatsPart) holds 0 and the
  /// Rational default.
  /// </summary>
  struct ExtractorStatsPart {
    public readonly uint specialExtractsFixed;
    public readonly Rational specialExtractsPercentage;

    /// <summary>
    /// Stores both values as given, with no range check.
    /// </summary>
    public ExtractorStatsPart(uint specialExtractsFixed, Rational specialExtractsPercentage) {
      this.specialExtractsFixed = specialExtractsFixed;
      this.specialExtractsPercentage = specialExtractsPercentage;
    }
  }
}
