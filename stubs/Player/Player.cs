// Stand-in for Unity's player: builds what the scene would hold, starts the game and runs its frames from console commands.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace GamePlayer {
  public static class Player {
    /// <summary>
    /// Each frame is handed this fixed step of 1/30 s, so game time advances the same amount per
    /// frame however long the frame really took, whereas Unity's Time.deltaTime follows the
    /// measured frame length.
    /// </summary>
    const float DT = 1f / 30;
    static readonly Assembly game = Assembly.Load("Game");
    static Canvas canvas;
    static readonly Stopwatch clock = Stopwatch.StartNew();
    static long nextFrameAt;

    public static int Main(string[] args) {
      string script = null;
      var prefs = new List<string>();
      for (var i = 0; i < args.Length; i++) {
        switch (args[i]) {
          case "--pref": prefs.Add(args[++i]); break;
          case "--prefs": EngineHost.prefsFile = args[++i]; break;
          case "--script": script = args[++i]; break;
          case "--platform": EngineHost.platform = Enum.Parse<RuntimePlatform>(args[++i], true); break;
          case "--debug": EngineHost.isDebugBuild = true; break;
          default: Console.Error.WriteLine($"unknown option {args[i]}"); return 2;
        }
      }
      // Prefs come from --pref options rather than from the platform's saved storage, as in
      // Unity's player. A value that parses as a whole number is stored as an int, for example
      // "3". A value with exactly one dot that parses as a float is stored as a float, for example
      // "0.5". Anything else is stored as a string, for example "1.2.3".
      foreach (var p in prefs) {
        var kv = p.Split('=', 2);
        if (int.TryParse(kv[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out var n)) PlayerPrefs.SetInt(kv[0], n);
        else if (kv[1].Count(c => c == '.') == 1 && float.TryParse(kv[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var f)) PlayerPrefs.SetFloat(kv[0], f);
        else PlayerPrefs.SetString(kv[0], kv[1]);
      }
      if (EngineHost.platform == RuntimePlatform.Android) AndroidDevice.Device.register();

      startScene();
      var commands = new BlockingCollection<string>();
      new Thread(() => {
        using (var r = script != null ? new StreamReader(script) : new StreamReader(Console.OpenStandardInput())) {
          string line;
          while ((line = r.ReadLine()) != null) commands.Add(line);
        }
        commands.CompleteAdding();
      }) { IsBackground = true }.Start();

      frames(3);
      printScreen();
      while (!EngineHost.quitRequested) {
        if (commands.TryTake(out var line)) {
          line = line.Trim();
          if (line == "" || line.StartsWith("#")) continue;
          Console.WriteLine("> " + line);
          if (line == "quit") break;
          try { command(line); }
          catch (Exception e) { Console.WriteLine($"command failed: {e.Message}"); }
          printScreen();
        }
        else if (commands.IsCompleted) break;
        else frames(1);
      }
      EngineHost.quit();
      return 0;
    }

    // ---- the scene

    internal static void startScene() {
      var camera = new GameObject("Main Camera") { tag = "MainCamera" };
      camera.AddComponent<Camera>();
      EventSystem.current = new GameObject("EventSystem").AddComponent<EventSystem>();
      canvas = new GameObject("Canvas").AddComponent<Canvas>();

      var devMenuType = game.GetType("game_general.Utils.DeveloperMenuBinding");
      EngineHost.registerResource("Developer Menu Canvas", prefab("Developer Menu Canvas", devMenuType));
      EngineHost.registerResource("FPS Canvas", prefab("FPS Canvas", game.GetType("game_general.Views.Game.Hud.FPSBinding")));

      var prefabs = new GameObject("Prefabs");
      EngineHost.markPrefab(prefabs);
      prefabsRoot = prefabs.transform;
      var depsType = game.GetType("game_general.Startup.UnityDeps");
      var deps = Activator.CreateInstance(depsType);
      depsType.GetField("uiCanvas").SetValue(deps, canvas);
      var bindingsField = depsType.GetField("bindings");
      bindingsField.SetValue(deps, blank(bindingsField.FieldType, "bindings", prefabs.transform, new List<Component>(), null));

      // The scene's startup object: inactive while its serialized field is set, as the scene loader would have it.
      var startupGo = new GameObject("Startup");
      startupGo.SetActive(false);
      var startupType = Type.GetType("game_built.StartupBehaviour, Game");
      var startup = startupGo.AddComponent(startupType);
      startupType.GetField("dependencies", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(startup, deps);
      // Start is called here by reflection while the Startup object is still inactive. Unity
      // itself never runs Start on an inactive object.
      startupType.GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(startup, null);
    }

    static GameObject prefab(string name, Type component) {
      var go = new GameObject(name);
      EngineHost.markPrefab(go);
      go.AddComponent<Canvas>();
      if (component != null) fill(go.AddComponent(component), go.transform, new List<Component>());
      return go;
    }

    // A blank value for a serialized field, as an empty prefab would hold it.
    static Transform prefabsRoot;
    static readonly Type pooled = game.GetType("game_general.Views.PooledBinding");

    /// <summary>
    /// Every serialized field gets a made-up value, unlike Unity, which loads the values saved in
    /// the scene or prefab, so field initializers are overwritten too. A string holds its field
    /// name. A number is 1 or its Range minimum, and a bool is false. An array or list holds one
    /// blank element. A component field reuses the nearest matching component being filled, so
    /// reference cycles end.
    /// </summary>
    static object blank(Type t, string name, Transform parent, List<Component> chain, RangeAttribute range) {
      if (t == typeof(GameObject)) return child(name, parent);
      if (typeof(Component).IsAssignableFrom(t)) {
        var existing = chain.LastOrDefault(t.IsInstanceOfType);
        if (existing != null) return existing;
        if (chain.Count > 12) return null;
        var concrete = t.IsAbstract || t.ContainsGenericParameters
          ? t.Assembly.GetTypes().FirstOrDefault(x => t.IsAssignableFrom(x) && !x.IsAbstract && !x.ContainsGenericParameters) : t;
        if (concrete == null) return null;
        // A pooled binding is a prefab of its own that the scripts borrow copies of, not a part of the holder's prefab.
        var go = child(name, pooled.IsAssignableFrom(concrete) ? prefabsRoot : parent);
        var c = concrete == typeof(Transform) ? go.transform : go.AddComponent(concrete);
        // A game behaviour's prefab object is drawn (a renderer with a blank material), as the scripts expect.
        if (c is MonoBehaviour && concrete.Assembly == game && go.GetComponent<Renderer>() == null) {
          go.AddComponent<MeshRenderer>();
          go.AddComponent<MeshFilter>().sharedMesh = new Mesh();
        }
        if (go.GetComponent<Renderer>() is Renderer r && r.sharedMaterial == null) r.sharedMaterial = new Material();
        fill(c, go.transform, chain);
        return c;
      }
      if (typeof(ScriptableObject).IsAssignableFrom(t)) {
        var so = ScriptableObject.CreateInstance(t);
        fillFields(so, t, parent, chain);
        return so;
      }
      if (typeof(Texture).IsAssignableFrom(t)) return new Texture2D(1, 1);
      if (typeof(UnityEngine.Object).IsAssignableFrom(t)) {
        try { return t.IsAbstract ? null : Activator.CreateInstance(t, true); } catch (Exception) { return null; }
      }
      // A serialized text (the localized strings' asset) holds its entry's name.
      if (t == typeof(string)) return name;
      if (t == typeof(bool)) return false;
      if (t.IsEnum) return Activator.CreateInstance(t);
      // A numeric field with [Range(5, 10)] gets 5. With no Range attribute it gets 1, not Unity's
      // default of 0.
      if (t.IsPrimitive || t == typeof(decimal)) return Convert.ChangeType(range?.min ?? 1, t, CultureInfo.InvariantCulture);
      if (t == typeof(Color)) return Color.white;
      if (t == typeof(Color32)) return (Color32) Color.white;
      if (t == typeof(Quaternion)) return Quaternion.identity;
      if (t == typeof(AnimationCurve)) return AnimationCurve.Linear(0, 0, 1, 1);
      if (t.IsArray) {
        var a = Array.CreateInstance(t.GetElementType(), 1);
        a.SetValue(blank(t.GetElementType(), name, parent, chain, range), 0);
        return a;
      }
      if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) {
        var l = (IList) Activator.CreateInstance(t);
        l.Add(blank(t.GetGenericArguments()[0], name, parent, chain, range));
        return l;
      }
      if (typeof(UnityEngine.Events.UnityEventBase).IsAssignableFrom(t) && !t.IsAbstract) return Activator.CreateInstance(t);
      if (t.IsValueType && t.Namespace == "UnityEngine") return Activator.CreateInstance(t);
      if (t.IsDefined(typeof(SerializableAttribute), false) && !t.IsAbstract && !t.IsInterface && t.Assembly != typeof(object).Assembly) {
        var o = Activator.CreateInstance(t, true);
        fillFields(o, t, parent, chain);
        return o;
      }
      return null;
    }

    // Placeholders carry a RectTransform, which serves UI and world prefabs alike.
    static GameObject child(string name, Transform parent) {
      var go = new GameObject(name);
      go.AddComponent<RectTransform>();
      go.transform.SetParent(parent, false);
      return go;
    }

    static void fill(Component c, Transform t, List<Component> chain) {
      if (c.GetType().Assembly == typeof(GameObject).Assembly) return;
      chain.Add(c);
      fillFields(c, c.GetType(), t, chain);
      chain.RemoveAt(chain.Count - 1);
    }

    // What the scene's prefabs hold under a GameObject field, where the scripts look it up rather than through a field.
    static readonly Dictionary<string, string> heldChildren = new Dictionary<string, string> {
      ["BuyPanelBinding.buttonsHolder"] = "game_general.Views.Game.Hud.BuyButtonBinding",
      ["HudInstanceBinding.roundStart"] = "UnityEngine.UI.Text",
    };

    // What the scene's prefabs hold on a GameObject field's own object, where the scripts get it from there.
    static readonly Dictionary<string, Type> heldComponents = new Dictionary<string, Type> {
      ["BuyButtonBinding.inactiveBack"] = typeof(Image),
    };

    // Placeholder children that the scene's prefabs hold turned: the world grid's mesh and collider lie in their local XY plane.
    static readonly Dictionary<string, Vector3> turned = new Dictionary<string, Vector3> {
      ["BoundsBinding.mesh"] = new Vector3(90, 0, 0),
      ["BoundsBinding.collider"] = new Vector3(90, 0, 0),
    };

    // The serialized fields: public or [SerializeField], not static, readonly or [NonSerialized], up the base classes.
    static void fillFields(object target, Type type, Transform parent, List<Component> chain) {
      for (var t = type; t != null && t.Assembly != typeof(GameObject).Assembly && t != typeof(object); t = t.BaseType) {
        foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
          if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute)) || !(f.IsPublic || f.IsDefined(typeof(SerializeField), true))) continue;
          var value = blank(f.FieldType, f.Name.TrimStart('_'), parent, chain, f.GetCustomAttribute<RangeAttribute>());
          f.SetValue(target, value);
          if (value is Component turnedC && turned.TryGetValue(t.Name + "." + f.Name, out var euler)) turnedC.transform.localRotation = Quaternion.Euler(euler);
          if (value is GameObject holding && heldComponents.TryGetValue(t.Name + "." + f.Name, out var heldC)) holding.AddComponent(heldC);
          if (value is GameObject holder && heldChildren.TryGetValue(t.Name + "." + f.Name, out var held))
            blank(game.GetType(held) ?? typeof(Text).Assembly.GetType(held), held.Substring(held.LastIndexOf('.') + 1), holder.transform, chain, null);
        }
      }
    }

    // ---- frames and commands

    internal static void frames(int n) {
      for (var i = 0; i < n; i++) {
        var wait = nextFrameAt - clock.ElapsedMilliseconds;
        if (wait > 0) Thread.Sleep((int) wait);
        nextFrameAt = Math.Max(nextFrameAt, clock.ElapsedMilliseconds) + (long) (DT * 1000);
        EngineHost.frame(DT);
        textChanges();
      }
    }

    // Texts that change between screens are printed as they appear, so passing states show too.
    static readonly Dictionary<Text, string> shownTexts = new Dictionary<Text, string>();
    static void textChanges() {
      foreach (var t in scene().SelectMany(g => g.GetComponents<Text>())) {
        if (shownTexts.TryGetValue(t, out var was) && was == t.text) continue;
        shownTexts[t] = t.text;
        if (t.text != "" && was != null) Console.WriteLine($"  ~ {path(t.gameObject)}: \"{t.text.Replace("\n", "\\n")}\"");
      }
    }

    internal static void command(string line) {
      var parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
      var arg = parts.Length > 1 ? parts[1] : "";
      float num(int i) => float.Parse(parts[i], CultureInfo.InvariantCulture);
      switch (parts[0]) {
        case "click": {
          var go = find(arg, g => g.GetComponents<IPointerClickHandler>().Length > 0, parts.Length > 2 ? int.Parse(parts[2]) : 0);
          var sel = go.GetComponent<Selectable>();
          if (sel != null && !sel.IsInteractable()) Console.WriteLine($"{path(go)} is not interactable");
          else EngineHost.click(go);
          break;
        }
        case "type": {
          var field = find(arg, g => g.GetComponent<InputField>() != null).GetComponent<InputField>();
          field.text = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries).ElementAtOrDefault(2) ?? "";
          field.onEndEdit.Invoke(field.text);
          break;
        }
        case "toggle": {
          var toggle = find(arg, g => g.GetComponent<Toggle>() != null).GetComponent<Toggle>();
          toggle.isOn = !toggle.isOn;
          break;
        }
        case "key":
          EngineHost.holdKeys(arg.Split('+').Select(keyCode).ToArray());
          break;
        case "tap":
          EngineHost.press(new Vector2(num(1), num(2)));
          EngineHost.release(new Vector2(num(1), num(2)));
          break;
        case "cell": cell((int) num(1), (int) num(2)); break;
        case "drag": {
          var from = new Vector2(EngineHost.screenWidth / 2f, EngineHost.screenHeight / 2f);
          var d = new Vector2(num(1), num(2));
          EngineHost.press(from);
          frames(1);
          for (var i = 1; i <= 5; i++) { EngineHost.mousePosition = from + d * (i / 5f); frames(1); }
          EngineHost.release(from + d);
          break;
        }
        case "pause": EngineHost.pause(true); break;
        case "resume": EngineHost.pause(false); break;
        case "wait": frames(Math.Max(1, (int) (num(1) / DT))); return;
        case "screen": return;
        default: Console.WriteLine($"unknown command {parts[0]}"); return;
      }
      frames(5);
    }

    static KeyCode keyCode(string k) {
      switch (k.ToLowerInvariant()) {
        case "ctrl": return KeyCode.LeftControl;
        case "shift": return KeyCode.LeftShift;
        case "alt": return KeyCode.LeftAlt;
      }
      return k.Length == 1 && char.IsDigit(k[0]) ? KeyCode.Alpha0 + (k[0] - '0') : Enum.Parse<KeyCode>(k, true);
    }

    // Clicks world cell (x, y) as a mouse would: pressed and released at the screen point where the world camera sees the cell's centre.
    static void cell(int x, int y) {
      var world = EngineHost.roots.FirstOrDefault(g => g.name == "world") ?? throw new Exception("no world on screen");
      var camera = world.GetComponentsInChildren<Camera>().FirstOrDefault() ?? throw new Exception("no world camera");
      Vector2 at = camera.WorldToScreenPoint(new Vector3(x + 0.5f, 0, y + 0.5f));
      EngineHost.press(at);
      EngineHost.release(at);
    }

    static IEnumerable<GameObject> scene() {
      IEnumerable<GameObject> walk(Transform t) =>
        t.gameObject.activeInHierarchy ? new[] { t.gameObject }.Concat(t.Cast<Transform>().SelectMany(walk)) : new GameObject[0];
      return EngineHost.roots.SelectMany(r => walk(r.transform));
    }

    // The object (or the binding holding it as a child) whose name or path ends with NAME; nth > 0 picks the nth of such objects in screen order.
    static GameObject find(string name, Func<GameObject, bool> filter, int nth = 0) {
      bool named(GameObject g) => g != null && (path(g) == name || path(g).EndsWith("/" + name));
      var found = scene().Where(filter).ToList();
      if (nth > 0) return found.Where(g => named(g) || named(g.transform.parent?.gameObject)).ElementAtOrDefault(nth - 1)
        ?? throw new Exception($"no {nth}th active {name} on screen");
      return found.LastOrDefault(named) ?? found.LastOrDefault(g => named(g.transform.parent?.gameObject))
        ?? throw new Exception($"no active {name} on screen");
    }

    static string path(GameObject g) => g.transform.parent == null ? g.name : path(g.transform.parent.gameObject) + "/" + g.name;

    // ---- the screen

    static void printScreen() => Console.Write(screen());

    internal static string screen() {
      var sb = new StringBuilder("--- screen ---\n");
      foreach (var g in scene()) {
        var notes = new List<string>();
        foreach (var c in g.GetComponents<Component>()) {
          switch (c) {
            case InputField f: notes.Add($"input \"{f.text}\"" + (f.IsInteractable() ? "" : " (disabled)")); break;
            case Button b: notes.Add(b.IsInteractable() ? "button" : "button (not interactable)"); break;
            case Toggle t: notes.Add($"toggle {(t.isOn ? "on" : "off")}"); break;
            case Text t when t.text != "" && g.GetComponentInParent<InputField>() == null: notes.Add($"\"{t.text.Replace("\n", "\\n")}\""); break;
          }
        }
        if (notes.Count > 0) sb.Append($"  {path(g)}: {string.Join(", ", notes)}\n");
      }
      WorldPrinter.print(sb);
      return sb.ToString();
    }
  }
}
