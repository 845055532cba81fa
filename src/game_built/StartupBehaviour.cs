using UnityEngine;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using game_general.Models;
using game_general.Models.Login;
using game_general.Startup;
#if UNITY_EDITOR
using UnityEditor;
#endif

namespace game_built {
  class StartupBehaviour : MonoBehaviour {
    [SerializeField] UnityDeps dependencies;

    internal void Start() {
      Main.startApp(dependencies);
      Destroy(gameObject);
    }
  }
}
