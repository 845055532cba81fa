// Stand-in for the Unity engine API: the object model (Object, GameObject, Component, Transform, behaviours, coroutines, Instantiate, attributes, Resources).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine {
  /// <summary>
  /// Objects count as null once their destroyed flag is set, so the == operator, the bool
  /// conversion and Equals all treat destroyed objects like null. A GameObject keeps its Transform
  /// (or the RectTransform that replaces it) first in the component list that every component
  /// lookup scans. Instantiate goes through Cloner, which builds the copied hierarchy as an
  /// inactive asset, rewrites every copied field so references inside the hierarchy point at the
  /// clones, and only then places and activates the root. Coroutines sit in the shared EngineHost
  /// list, which steps them once a frame.
  /// </summary>
  public class Object {
    [NonSerialized] internal bool destroyed;
    [NonSerialized] string _name;
    public virtual string name { get => _name ?? ""; set => _name = value; }

    static bool isNull(Object o) => o is null || o.destroyed;
    public static bool operator ==(Object a, Object b) => isNull(a) || isNull(b) ? isNull(a) && isNull(b) : ReferenceEquals(a, b);
    public static bool operator !=(Object a, Object b) => !(a == b);
    public static implicit operator bool(Object o) => !isNull(o);
    public override bool Equals(object o) => o is Object u ? this == u : o is null && destroyed;
    public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);
    public override string ToString() => destroyed ? "null" : $"{name} ({GetType().FullName})";

    public static void Destroy(Object obj) => Destroy(obj, 0f);
    public static void Destroy(Object obj, float t) { if (!isNull(obj)) EngineHost.scheduleDestroy(obj, t); }
    public static void DestroyImmediate(Object obj) => EngineHost.destroyNow(obj);
    /// <summary>
    /// The body is empty, so nothing is marked to survive a scene load, unlike Unity, which keeps
    /// the object when the scene is unloaded.
    /// </summary>
    public static void DontDestroyOnLoad(Object target) { }

    public static T Instantiate<T>(T original) where T : Object => (T)Cloner.clone(original, null, false, default, default, true);
    public static T Instantiate<T>(T original, Transform parent) where T : Object => Instantiate(original, parent, false);
    public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object =>
      (T)Cloner.clone(original, parent, false, default, default, worldPositionStays);
    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => Instantiate(original, position, rotation, null);
    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object =>
      (T)Cloner.clone(original, parent, true, position, rotation, true);
    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Instantiate<Object>(original, position, rotation);


    internal virtual Object cloneAsset() {
      var c = (Object)MemberwiseClone();
      Cloner.copyFields(this, c, new Dictionary<Object, Object>(), 0);
      return c;
    }
  }

  public sealed class GameObject : Object {
    [NonSerialized] internal readonly List<Component> comps = new List<Component>();
    [NonSerialized] internal bool asset;
    internal bool active = true;
    public string tag { get; set; } = "Untagged";
    public int layer { get; set; }

    public GameObject(string name) {
      this.name = name;
      comps.Add(new Transform { go = this });
      EngineHost.objects.Add(this);
    }
    public GameObject(string name, params Type[] components) : this(name) { foreach (var t in components) AddComponent(t); }

    public Transform transform => (Transform)comps[0];
    public GameObject gameObject => this;
    public bool activeSelf => active;
    public bool activeInHierarchy => !destroyed && active && (transform._parent is null ? !asset : transform._parent.go.activeInHierarchy);
    public void SetActive(bool value) { if (active != value) EngineHost.changeActive(transform, () => active = value); }

    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
    public Component AddComponent(Type type) {
      if (typeof(RectTransform).IsAssignableFrom(type) || typeof(EventSystems.UIBehaviour).IsAssignableFrom(type) || typeof(Canvas).IsAssignableFrom(type))
        ensureRect();
      if (typeof(Transform).IsAssignableFrom(type)) return transform;
      var c = (Component)Activator.CreateInstance(type, true);
      c.go = this;
      comps.Add(c);
      if (activeInHierarchy && c is MonoBehaviour mb) EngineHost.wake(mb);
      return c;
    }

    internal void ensureRect() {
      var old = transform;
      if (old is RectTransform) return;
      var r = new RectTransform { go = this, lp = old.lp, lr = old.lr, ls = old.ls, _parent = old._parent };
      if (old._parent is not null) old._parent.children[old._parent.children.IndexOf(old)] = r;
      foreach (var ch in old.children) { ch._parent = r; r.children.Add(ch); }
      comps[0] = r;
      old.destroyed = true;
    }

    public T GetComponent<T>() { foreach (var c in comps) if (c is T t) return t; return default; }
    public Component GetComponent(Type type) => comps.FirstOrDefault(type.IsInstanceOfType);
    public T[] GetComponents<T>() => comps.OfType<T>().ToArray();
    public void GetComponents<T>(List<T> results) { results.Clear(); results.AddRange(comps.OfType<T>()); }

    internal IEnumerable<GameObject> tree(bool includeInactive) {
      if (!includeInactive && !activeInHierarchy) yield break;
      yield return this;
      foreach (var ch in transform.children.ToArray()) foreach (var g in ch.go.tree(includeInactive)) yield return g;
    }
    public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
    public T GetComponentInChildren<T>(bool includeInactive) => tree(includeInactive).SelectMany(g => g.comps).OfType<T>().FirstOrDefault();
    public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
    public T[] GetComponentsInChildren<T>(bool includeInactive) => tree(includeInactive).SelectMany(g => g.comps).OfType<T>().ToArray();
    public void GetComponentsInChildren<T>(List<T> results) => GetComponentsInChildren(false, results);
    public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { results.Clear(); results.AddRange(GetComponentsInChildren<T>(includeInactive)); }
    IEnumerable<GameObject> parents(bool includeInactive) {
      for (var t = transform; t is not null; t = t._parent) if (includeInactive || t.go.activeInHierarchy) yield return t.go;
    }
    public T GetComponentInParent<T>() => parents(false).SelectMany(g => g.comps).OfType<T>().FirstOrDefault();
    public T[] GetComponentsInParent<T>(bool includeInactive = false) => parents(includeInactive).SelectMany(g => g.comps).OfType<T>().ToArray();
  }

  public class Component : Object {
    [NonSerialized] internal GameObject go;
    public GameObject gameObject => go;
    public Transform transform => go?.transform;
    public override string name { get => go.name; set => go.name = value; }
    public T GetComponent<T>() => go.GetComponent<T>();
    public Component GetComponent(Type type) => go.GetComponent(type);
    public T[] GetComponents<T>() => go.GetComponents<T>();
    public void GetComponents<T>(List<T> results) => go.GetComponents(results);
    public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
    public T GetComponentInChildren<T>(bool includeInactive) => go.GetComponentInChildren<T>(includeInactive);
    public T[] GetComponentsInChildren<T>() => go.GetComponentsInChildren<T>();
    public T[] GetComponentsInChildren<T>(bool includeInactive) => go.GetComponentsInChildren<T>(includeInactive);
    public void GetComponentsInChildren<T>(List<T> results) => go.GetComponentsInChildren(results);
    public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) => go.GetComponentsInChildren(includeInactive, results);
    public T GetComponentInParent<T>() => go.GetComponentInParent<T>();
    public T[] GetComponentsInParent<T>(bool includeInactive = false) => go.GetComponentsInParent<T>(includeInactive);
  }

  public class Behaviour : Component {
    bool _enabled = true;
    public bool enabled {
      get => _enabled;
      set {
        if (_enabled == value) return;
        _enabled = value;
        if (this is MonoBehaviour mb && go is not null && go.activeInHierarchy && mb.awoken) EngineHost.setLive(mb, value);
      }
    }
    public bool isActiveAndEnabled => _enabled && go is not null && go.activeInHierarchy;
  }

  public class MonoBehaviour : Behaviour {
    [NonSerialized] internal bool awoken, started, live;
    public Coroutine StartCoroutine(IEnumerator routine) => Coroutine.start(this, routine);
    public void StopCoroutine(IEnumerator routine) { foreach (var c in EngineHost.coroutines) if (c.owner == this && c.root == routine) c.done = true; }
    public void StopCoroutine(Coroutine routine) { if (routine is not null) routine.done = true; }
    public void StopAllCoroutines() { foreach (var c in EngineHost.coroutines) if (c.owner == this) c.done = true; }
  }

  public class ScriptableObject : Object {
    public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
    /// <summary>
    /// Only constructs the instance, unlike Unity, which calls Awake and OnEnable on a
    /// ScriptableObject made this way.
    /// </summary>
    public static ScriptableObject CreateInstance(Type type) => (ScriptableObject)Activator.CreateInstance(type, true);
  }

  public class YieldInstruction { }
  public class WaitForSeconds : YieldInstruction {
    internal readonly float seconds;
    public WaitForSeconds(float seconds) { this.seconds = seconds; }
  }

  // A coroutine: a stack of enumerators stepped once a frame by EngineHost.frame, after Update.
  public sealed class Coroutine : YieldInstruction {
    internal MonoBehaviour owner;
    internal IEnumerator root;
    internal bool done;
    readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
    float waitUntil = float.NegativeInfinity;
    Coroutine waitFor;
    List<Coroutine> waiters;
    int lastFrame;

    /// <summary>
    /// The first step runs even when the owner's GameObject is inactive, unlike Unity, which logs
    /// an error and does not start the coroutine.
    /// </summary>
    internal static Coroutine start(MonoBehaviour owner, IEnumerator routine) {
      var c = new Coroutine { owner = owner, root = routine, lastFrame = Time.frameCount };
      c.stack.Push(routine);
      EngineHost.coroutines.Add(c);
      c.step();
      return c;
    }

    internal void tick() {
      if (done || lastFrame == Time.frameCount) return;
      lastFrame = Time.frameCount;
      if (owner.destroyed || !owner.gameObject.activeInHierarchy) { done = true; return; }
      step();
    }

    void step() {
      while (!done) {
        if (Time.time < waitUntil) return;
        if (waitFor is not null && !waitFor.done) return;
        waitFor = null;
        var top = stack.Peek();
        bool more;
        try { more = top.MoveNext(); }
        catch (Exception e) { done = true; Debug.LogException(e); return; }
        if (!more) {
          stack.Pop();
          if (stack.Count > 0) continue;
          done = true;
          // A coroutine waiting on this one goes on in the same frame.
          if (waiters != null) foreach (var w in waiters) if (!w.done) w.step();
          return;
        }
        switch (top.Current) {
          case WaitForSeconds w: waitUntil = Time.time + w.seconds; return;
          case Coroutine c: waitFor = c; if (!c.done) (c.waiters ??= new List<Coroutine>()).Add(this); break;
          case IEnumerator e: stack.Push(e); break;
          default: return;
        }
      }
    }
  }

  // Clones GameObject hierarchies (and plain assets) the way Instantiate does: serialized fields copied,
  // references into the cloned hierarchy pointed at the clones.
  static class Cloner {
    static readonly Assembly ours = typeof(Object).Assembly;
    static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

    internal static Object clone(Object orig, Transform parent, bool posed, Vector3 pos, Quaternion rot, bool worldStays) {
      if (orig is null || orig.destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
      var srcGo = orig as GameObject ?? (orig as Component)?.go;
      if (srcGo is null) { var a = orig.cloneAsset(); a.destroyed = false; a.name = orig.name + "(Clone)"; return a; }
      var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
      var root = cloneTree(srcGo, map);
      foreach (var kv in map) if (kv.Key is Component) copyFields(kv.Key, kv.Value, map, 0);
      root.name = srcGo.name + "(Clone)";
      var st = srcGo.transform;
      Vector3 wp = st.position, ws = st.lossyScale; var wr = st.rotation;
      EngineHost.changeActive(root.transform, () => {
        root.asset = false;
        var rt = root.transform;
        if (parent is not null) { rt._parent = parent; parent.children.Add(rt); }
        if (posed) { rt.position = pos; rt.rotation = rot; }
        else if (worldStays) { rt.position = wp; rt.rotation = wr; rt.localScale = parent is null ? ws : Vector3.div(ws, parent.lossyScale); }
      });
      return map[orig];
    }

    static GameObject cloneTree(GameObject src, Dictionary<Object, Object> map) {
      var g = new GameObject(src.name) { asset = true, tag = src.tag, layer = src.layer, active = src.active };
      if (src.transform is RectTransform) g.ensureRect();
      map[src] = g;
      map[src.transform] = g.transform;
      foreach (var c in src.comps.Skip(1)) {
        var n = (Component)Activator.CreateInstance(c.GetType(), true);
        n.go = g;
        g.comps.Add(n);
        map[c] = n;
      }
      foreach (var ch in src.transform.children) {
        var cg = cloneTree(ch.go, map);
        cg.asset = false;
        cg.transform._parent = g.transform;
        g.transform.children.Add(cg.transform);
      }
      return g;
    }

    static FieldInfo[] fields(Type type) {
      lock (fieldCache) {
        if (fieldCache.TryGetValue(type, out var fs)) return fs;
        var l = new List<FieldInfo>();
        for (var t = type; t != null && t != typeof(object); t = t.BaseType)
          foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            if (!f.IsDefined(typeof(NonSerializedAttribute), false) && !f.IsInitOnly && (t.Assembly == ours || (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && serializable(f.FieldType)))
              l.Add(f);
        return fieldCache[type] = l.ToArray();
      }
    }

    static bool serializable(Type t) {
      if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
      if (t.IsArray) return t.GetArrayRank() == 1 && !t.GetElementType().IsArray && serializable(t.GetElementType());
      if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return serializable(t.GetGenericArguments()[0]);
      if (t.Assembly == ours) return t.IsValueType || t.IsDefined(typeof(SerializableAttribute), false);
      if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsAbstract || t.IsGenericTypeDefinition) return false;
      if (t.Namespace != null && t.Namespace.StartsWith("System")) return false;
      return t.IsDefined(typeof(SerializableAttribute), false);
    }

    internal static void copyFields(object src, object dst, Dictionary<Object, Object> map, int depth) {
      foreach (var f in fields(src.GetType())) f.SetValue(dst, copyValue(f.GetValue(src), map, depth));
    }

    static object copyValue(object v, Dictionary<Object, Object> map, int depth) {
      switch (v) {
        case null: return null;
        case Object o: return map.TryGetValue(o, out var n) ? n : o;
        case string _: return v;
        case Array a: {
          var na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
          for (var i = 0; i < a.Length; i++) na.SetValue(copyValue(a.GetValue(i), map, depth), i);
          return na;
        }
      }
      var t = v.GetType();
      if (t.IsPrimitive || t.IsEnum) return v;
      if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) {
        var nl = (IList)Activator.CreateInstance(t);
        foreach (var e in (IList)v) nl.Add(copyValue(e, map, depth));
        return nl;
      }
      if (!serializable(t) || depth > 7) return v;
      object r;
      if (t.IsValueType) r = v;
      else if (t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
        r = Activator.CreateInstance(t, true);
      else r = RuntimeHelpers.GetUninitializedObject(t);
      copyFields(v, r, map, depth + 1);
      return r;
    }
  }

  public static class Resources {
    internal static readonly Dictionary<string, Object> registry = new Dictionary<string, Object>();
    /// <summary>
    /// Looks only in registry, so any path not put there gives null, unlike Unity, which loads
    /// assets from Resources folders.
    /// </summary>
    public static Object Load(string path) => registry.TryGetValue(path, out var o) && !o.destroyed ? o : null;
    public static T Load<T>(string path) where T : Object => Load(path) as T;
    public static Object Load(string path, Type type) => type.IsInstanceOfType(Load(path)) ? Load(path) : null;
  }

  [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
  public abstract class PropertyAttribute : Attribute { }
  public sealed class HeaderAttribute : PropertyAttribute { public HeaderAttribute(string header) { } }
  public sealed class TooltipAttribute : PropertyAttribute { public TooltipAttribute(string tooltip) { } }
  public sealed class RangeAttribute : PropertyAttribute {
    public readonly float min, max;
    public RangeAttribute(float min, float max) { this.min = min; this.max = max; }
  }
  public sealed class TextAreaAttribute : PropertyAttribute { }
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public sealed class RequireComponent : Attribute { public RequireComponent(Type requiredComponent) { } }
  public sealed class ExecuteInEditMode : Attribute { }
  public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
}
