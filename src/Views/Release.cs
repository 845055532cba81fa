/*
 * Callback type that takes a PooledBinding and returns nothing.
 */
namespace game_general.Views {
  public delegate void Release(PooledBinding obj);
}
