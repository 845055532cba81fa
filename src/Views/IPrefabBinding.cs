using UnityEngine;

namespace game_general.Views {
  /* Used so object could return a prefab binding. */
  public interface IPrefabBinding<A> where A : Binding {
    /// <summary>
    /// Gives access to the prefab and produces instances of it.
    /// </summary>
    A prefabBinding { get; }
    /* Create a copy of prefab placing it under transform object. */
    A instantiate(Transform parent);
  }
}
