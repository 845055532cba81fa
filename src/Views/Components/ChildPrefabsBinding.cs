/*
 * Spawns one copy of prefab for each Data entry, using its position and its Euler rotation
 * converted by Quaternion.Euler, and parents each copy to this object.
 */
using System.Collections.Generic;
using System.Linq;
using com.beltelor.TLPLib.Extensions;
using game_general.Models;
using UnityEngine;

namespace game_general.Views.Components {
  public class ChildPrefabsBinding : MonoBehaviour {
    public GameObject prefab;
    public Data[] transforms;

    [System.Serializable]
    public struct Data {
      public Vector3 position;
      public Vector3 rotation;
    }

    GameObject[] gos;

    public IEnumerable<GameObject> instantiate() {
      // The ?? caches the first result, so later calls return the same objects and do not see
      // changes to transforms.
      return gos = gos ?? transforms.Select(tr => 
        prefab.instantiate(tr.position, Quaternion.Euler(tr.rotation)).setParent(transform)
      ).ToArray();
    }
  }
}
