// Host handle of the Unity engine stand-in (not Unity API): the host program (stubs/Player) drives the engine through it:
// frames, pause and quit, platform settings, prefs file, resources, input, UI clicks, and the Android bridge's Java class registry.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine {
  public static class EngineHost {
    internal static readonly List<GameObject> objects = new List<GameObject>();
    internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
    static readonly List<(Object obj, float at)> doomed = new List<(Object, float)>();
    static readonly Dictionary<string, IJavaClass> javaClasses = new Dictionary<string, IJavaClass>();

    public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
    public static bool isDebugBuild;
    // Where PlayerPrefs load from and save to; null keeps them in memory only.
    public static string prefsFile;
    public static int screenWidth = 1280, screenHeight = 720;
    public static Vector3 mousePosition;
    public static bool echoLog = true;
    public static readonly List<string> openedUrls = new List<string>();
    public static bool quitRequested;
    public static event Action<string, LogType> logged;
    internal static void raiseLogged(string msg, LogType type) => logged?.Invoke(msg, type);

    // Every live root GameObject of the scene (prefabs excluded), in creation order.
    public static List<GameObject> roots => objects.Where(g => g.transform._parent is null && !g.asset).ToList();

    // Makes a GameObject a prefab asset: outside the scene, inactive in hierarchy, getting no messages; Instantiate makes live clones.
    public static void markPrefab(GameObject go) => changeActive(go.transform, () => go.asset = true);
    public static void registerResource(string name, Object prefab) => Resources.registry[name] = prefab;
    public static void registerJavaClass(string javaClassName, IJavaClass handler) => javaClasses[javaClassName] = handler;
    internal static IJavaClass javaClass(string name) =>
      javaClasses.TryGetValue(name, out var c) ? c : throw new AndroidJavaException("java.lang.ClassNotFoundException: " + name);

    // Input for the next frame: keys held during that frame only; mouse button 0 (and on mobile platforms a touch) pressed or released, one event per frame.
    public static void holdKeys(params KeyCode[] keys) { foreach (var k in keys) Input.pendingKeys.Add(k); }
    public static void press(Vector2 screenPos) => Input.mouseEvents.Enqueue((true, screenPos));
    public static void release(Vector2 screenPos) => Input.mouseEvents.Enqueue((false, screenPos));
    public static void scroll(float delta) => Input.pendingScroll += new Vector2(0f, delta);

    // A UI click on a GameObject as the event system delivers it: pointer down, up and click, each to the nearest handler up the hierarchy.
    public static bool click(GameObject target) {
      if (target == null || !target.activeInHierarchy) return false;
      var pos = (Vector2)mousePosition;
      var data = new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left, position = pos, pressPosition = pos, clickCount = 1 };
      var down = send<IPointerDownHandler>(target, h => h.OnPointerDown(data));
      send<IPointerUpHandler>(down ?? target, h => h.OnPointerUp(data));
      return send<IPointerClickHandler>(target, h => h.OnPointerClick(data)) is not null;
    }
    static GameObject send<T>(GameObject target, Action<T> call) where T : IEventSystemHandler {
      for (var t = target.transform; t is not null; t = t._parent) {
        var hs = t.go.GetComponents<T>().Where(h => !(h is Behaviour b) || b.isActiveAndEnabled).ToArray();
        if (hs.Length == 0) continue;
        foreach (var h in hs) {
          try { call(h); }
          catch (Exception e) { Debug.LogException(e); }
        }
        return t.go;
      }
      return null;
    }

    public static void frame(float deltaTime) {
      // A paused app runs no frames until it resumes, as a suspended Unity player.
      if (paused) return;
      Time.frameCount++;
      Time.unscaledTime += deltaTime;
      Time.deltaTime = deltaTime * Time.timeScale;
      Time.time += Time.deltaTime;
      Input.beginFrame();
      var behaviours = liveBehaviours();
      foreach (var b in behaviours) if (b.live && !b.started && !b.destroyed) { b.started = true; send(b, "Start"); }
      foreach (var b in behaviours) if (b.live && b.started && !b.destroyed) send(b, "Update");
      for (var i = 0; i < coroutines.Count; i++) coroutines[i].tick();
      coroutines.RemoveAll(c => c.done);
      foreach (var b in liveBehaviours()) if (b.live && b.started && !b.destroyed) send(b, "LateUpdate");
      for (var i = 0; i < doomed.Count; i++) {
        if (doomed[i].at > Time.time) continue;
        var o = doomed[i].obj;
        doomed.RemoveAt(i--);
        destroyNow(o);
      }
    }
    public static bool paused;
    public static void pause(bool paused) {
      EngineHost.paused = paused;
      foreach (var b in liveBehaviours()) send(b, "OnApplicationPause", paused);
    }
    public static void quit() { foreach (var b in liveBehaviours()) send(b, "OnApplicationQuit"); }

    static List<MonoBehaviour> liveBehaviours() =>
      objects.ToArray().Where(g => g.activeInHierarchy).SelectMany(g => g.comps.OfType<MonoBehaviour>().ToArray()).Where(b => b.live).ToList();

    // Unity messages: found by name on the concrete type, private ones included, up the base-class chain.
    static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
    static MethodInfo message(Type type, string name, int argc) {
      lock (messages) {
        if (messages.TryGetValue((type, name), out var m)) return m;
        for (var t = type; t != null && t != typeof(MonoBehaviour) && m == null; t = t.BaseType)
          m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
            .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == argc);
        return messages[(type, name)] = m;
      }
    }
    internal static void send(MonoBehaviour b, string name, params object[] args) {
      var m = message(b.GetType(), name, args.Length);
      if (m == null) return;
      try {
        var r = m.Invoke(b, args.Length == 0 ? null : args);
        if (r is System.Collections.IEnumerator e) b.StartCoroutine(e);
      }
      catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
    }

    internal static void wake(MonoBehaviour b) {
      if (!b.awoken) { b.awoken = true; send(b, "Awake"); }
      if (b.enabled && !b.destroyed && b.go.activeInHierarchy) setLive(b, true);
    }
    internal static void setLive(MonoBehaviour b, bool live) {
      if (b.live == live) return;
      b.live = live;
      send(b, live ? "OnEnable" : "OnDisable");
    }

    // Runs a change that may alter which objects of the subtree are active in the hierarchy, then delivers Awake/OnEnable/OnDisable.
    internal static void changeActive(Transform root, Action change) {
      var before = new List<(GameObject go, bool was)>();
      void collect(Transform t) { before.Add((t.go, t.go.activeInHierarchy)); foreach (var c in t.children) collect(c); }
      collect(root);
      change();
      foreach (var (go, was) in before) {
        if (go.destroyed || go.activeInHierarchy == was) continue;
        foreach (var b in go.comps.OfType<MonoBehaviour>().ToArray()) {
          if (!go.activeInHierarchy) { if (b.live) setLive(b, false); }
          else wake(b);
        }
      }
    }

    internal static void scheduleDestroy(Object o, float delay) => doomed.Add((o, Time.time + delay));
    internal static void destroyNow(Object o) {
      if (o is null || o.destroyed) return;
      switch (o) {
        case GameObject go:
          foreach (var b in go.comps.OfType<MonoBehaviour>().ToArray()) dying(b);
          foreach (var ch in go.transform.children.ToArray()) destroyNow(ch.go);
          go.transform._parent?.children.Remove(go.transform);
          foreach (var c in go.comps) c.destroyed = true;
          go.destroyed = true;
          objects.Remove(go);
          break;
        case Transform _:
          Debug.LogError("Destroying the transform component is not allowed.");
          break;
        case Component c:
          if (c is MonoBehaviour mb) dying(mb);
          c.go.comps.Remove(c);
          c.destroyed = true;
          break;
        default:
          o.destroyed = true;
          break;
      }
    }
    static void dying(MonoBehaviour b) {
      if (b.live) setLive(b, false);
      if (b.awoken) send(b, "OnDestroy");
    }
  }
}
