/*
 * Provides the shared base for world objects: an id, a grid position, a size, and inclusive bounds
 * derived from position and size. Every position change, whether a direct assignment or a path
 * move, is pushed as a PositionChange onto one subject. The constructor subscribes to that
 * subject, so bounds are recomputed from each change. update copies state from another object of
 * the same concrete type through the subclass hook and then copies the position. Small stat and
 * warp-state parts that world objects embed sit alongside the base.
 */
using System.Linq;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;

namespace game_general.Models.Game.World {
  internal struct WObjectStatsPart {
    public readonly bool blocksMovement;
    public WObjectStatsPart(bool blocksMovement) {
      this.blocksMovement = blocksMovement;
    }
  }

  internal abstract class WObject<A> : IWObject where A : class, IWObject {
    public WObjID id => _id; readonly WObjID _id;
    /// <summary>
    /// Assigning notifies positionChanges with the old and new values even when they are equal, and
    /// that notification in turn refreshes bounds.
    /// </summary>
    public Vect2 position { get { return _position; } set {
      var oldPos = _position;
      _position = value;
      _positionChanges.push(new WObject.PositionChange(oldPos, value));
    }} Vect2 _position;
    public IObservable<WObject.PositionChange> positionChanges => _positionChanges;
    readonly Subject<WObject.PositionChange> _positionChanges = new Subject<WObject.PositionChange>();

    /// <summary>
    /// Announces the whole move at once, with the path's last node as the new position, so bounds
    /// jump to the destination immediately. The position field only changes as values are pushed
    /// into the returned subject, which listeners receive as pathObserver.
    /// </summary>
    public IObservable<Vect2> setPosition(NonEmptyROC2<Vect2> path) {
      var obs = new Subject<Vect2>();
      _positionChanges.push(new WObject.PositionChange(position, path.Last(), path, obs));
      obs.subscribe(pos => _position = pos);
      return obs;
    }
    /// <summary>
    /// Prepends the current position so the path starts where the object stands.
    /// </summary>
    public IObservable<Vect2> setPosition(NonEmptyROC<Vect2> path) {
      return setPosition(NonEmptyROC2.a(position, path));
    }

    public WBounds boundsAt(Vect2 position) => WObject.boundsFor(position, size);
    public IRxVal<WBounds> bounds => _bounds;
    readonly IRxRef<WBounds> _bounds;

    Vect2 _size;
    public abstract IWObjectStats wObjectStats { get; }

    public Vect2 size { get => _size; private set => _size = value; }
    protected WObject(WObjID id, Vect2 position, Vect2 size) {
      _id = id;
      this._position = position;
      this.size = size;

      // Bounds start from the constructor position and are then kept in sync by the subscription
      // on the next line; because it reads the change's position, a path move sets them to the
      // path end.
      _bounds = RxRef.a(boundsAt(position));
      _positionChanges.subscribe(c => _bounds.value = boundsAt(c.position));
    }
    /// <summary>
    /// Objects created without an explicit size occupy a single cell.
    /// </summary>
    protected WObject(WObjID id, Vect2 position) : this(id, position, new Vect2(1, 1)) {}

    public override string ToString() {
      return $"{GetType().Name}[{id}] @ {position}";
    }

    /// <summary>
    /// Returns an error message when source is not of type A; otherwise it runs the subclass
    /// update, then copies the position, and returns none.
    /// </summary>
    public Option<string> update(IWObject source) => F.opt(source as A).swap(
      () => source + " is not a " + GetType().Name,
      a => {
        update(a);
        updateBase(a);
      }
    );
    void updateBase(IWObject source) {
      position = source.position;
    }
    protected abstract void update(A source);
    public abstract R accept<R>(IWObjectVisitor<R> visitor);
  }

  internal static class WObject {
    /// <summary>
    /// Bounds include both corners: position (3,4) with size (2,1) gives (3,4) to (4,4), and size
    /// (1,1) covers only the position cell.
    /// </summary>
    public static WBounds boundsFor(Vect2 position, Vect2 size) =>
      new WBounds(position, position + size - new Vect2(1, 1));

    public struct PositionChange {
      public readonly Vect2 previousPosition, position;
      /// <summary>
      /// None for a plain assignment; set when the change came from setPosition, carrying the nodes
      /// and the observer that reports each node reached.
      /// </summary>
      public readonly Option<PathData> path;

      public struct PathData {
        public readonly NonEmptyROC2<Vect2> path;
        public readonly IObserver<Vect2> pathObserver;

        public PathData(NonEmptyROC2<Vect2> path, IObserver<Vect2> pathObserver) {
          this.path = path;
          this.pathObserver = pathObserver;
        }
      }

      public PositionChange(Vect2 oldPosition, Vect2 position) {
        previousPosition = oldPosition;
        this.position = position;
        path = F.none<PathData>();
      }

      public PositionChange(Vect2 oldPosition, Vect2 position, NonEmptyROC2<Vect2> path, IObserver<Vect2> onNodeReached)
      : this(oldPosition, position) {
        this.path = F.some(new PathData(path, onNodeReached));
      }
    }
  }

  internal struct WarpableObjStatsPart {
    public readonly uint warpTime, cost, populationCost;
    public readonly WarpableGroup group;

    public WarpableObjStatsPart(uint warpTime, uint cost, uint populationCost, WarpableGroup group) {
      this.warpTime = warpTime;
      this.cost = cost;
      this.populationCost = populationCost;
      this.group = group;
    }
  }

  internal struct WarpableObjPart {
    /// <summary>
    /// Holds progress toward stats.warpTime; the object counts as warped in once this storage is
    /// full.
    /// </summary>
    public readonly IRxRef<ValueWithStorage> warpState;
    public bool isWarpedIn => warpState.value.isFull;

    public readonly Subject<Unit> warpEvent;

    public WarpableObjPart(WarpableObjStatsPart stats, uint warpState) {
      this.warpState = RxRef.a(new ValueWithStorage(warpState, stats.warpTime));
      warpEvent = new Subject<Unit>();
    }

    /// <summary>
    /// The part is a struct, but its fields are references, so writing through the copied target
    /// still updates the state the original object shares.
    /// </summary>
    public static void update(WarpableObjPart source, WarpableObjPart target) {
      target.warpState.value = source.warpState.value;
    }
    
    public static void update(IWarpableObj source, IWarpableObj target) {
      update(source.warpableObj, target.warpableObj);
    }
  }
}
