/*
 * Base for controllers: it holds the router and the Unity dependencies, and it inherits Tracker.
 */
using game_general.Routing;
using game_general.Startup;
using game_general.Utils;

namespace game_general.Controllers {
  abstract class Controller : Tracker {
    public readonly Router router;
    public readonly UnityDeps deps;

    protected Controller(Router router, UnityDeps deps) {
      this.router = router;
      this.deps = deps;
    }
  }
}
