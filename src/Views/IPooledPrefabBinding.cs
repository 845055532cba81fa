namespace game_general.Views {
  /// <summary>
  /// A prefab whose instances are borrowed from a pool (PrefabBindingExts.doInstantiate) and handed
  /// back with release instead of being destroyed.
  /// </summary>
  public interface IPooledPrefabBinding<A> : IPrefabBinding<A> where A : PooledBinding {}
}
