// Stand-in for the Unity engine API: Input, Application, Screen, Time, Debug and PlayerPrefs; their state is set by EngineHost.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine {
  public enum KeyCode {
    None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
    Quote = 39, Comma = 44, Minus = 45, Period = 46, Slash = 47,
    Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
    Semicolon = 59, Equals = 61, LeftBracket = 91, Backslash = 92, RightBracket = 93, BackQuote = 96,
    A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
    Delete = 127,
    Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9, KeypadEnter = 271,
    UpArrow = 273, DownArrow, RightArrow, LeftArrow, Insert, Home, End, PageUp, PageDown,
    F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
    RightShift = 303, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt, RightCommand = 309, LeftCommand = 310,
    Mouse0 = 323, Mouse1, Mouse2
  }
  public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
  public struct Touch {
    public Vector2 position { get; set; }
    public Vector2 deltaPosition { get; set; }
    public TouchPhase phase { get; set; }
  }

  public static class Input {
    internal static HashSet<KeyCode> pendingKeys = new HashSet<KeyCode>(), keys = new HashSet<KeyCode>(), prevKeys = new HashSet<KeyCode>();
    internal static readonly Queue<(bool down, Vector2 pos)> mouseEvents = new Queue<(bool, Vector2)>();
    internal static bool held, down, up;
    internal static Vector2 pendingScroll, scroll, mouseDelta;
    internal static Vector3 lastMouse;
    static Touch[] _touches = new Touch[0];

    /// <summary>
    /// Setting this changes nothing in this stub; in Unity it decides whether touches also raise
    /// mouse events. Here touches are made from the first mouse button on mobile platforms instead.
    /// </summary>
    public static bool simulateMouseWithTouches { get; set; } = true;
    public static Vector3 mousePosition => EngineHost.mousePosition;
    public static Vector2 mouseScrollDelta => scroll;
    public static bool GetKey(KeyCode key) => keys.Contains(key) || key == KeyCode.Mouse0 && held;
    public static bool GetKeyDown(KeyCode key) => keys.Contains(key) && !prevKeys.Contains(key) || key == KeyCode.Mouse0 && down;
    /// <summary>
    /// Only button 0 is tracked here, so buttons 1 and 2, like KeyCode.Mouse1 and Mouse2, always
    /// read as not pressed, unlike Unity.
    /// </summary>
    public static bool GetMouseButton(int button) => button == 0 && held;
    public static bool GetMouseButtonDown(int button) => button == 0 && down;
    public static bool GetMouseButtonUp(int button) => button == 0 && up;
    public static int touchCount => _touches.Length;
    public static Touch[] touches => (Touch[])_touches.Clone();
    public static Touch GetTouch(int index) => _touches[index];

    // Applies the input queued for this frame: the held keys, and at most one mouse press or release.
    internal static void beginFrame() {
      prevKeys = keys; keys = pendingKeys; pendingKeys = new HashSet<KeyCode>();
      down = up = false;
      if (mouseEvents.Count > 0) {
        var e = mouseEvents.Dequeue();
        EngineHost.mousePosition = e.pos;
        if (e.down) { held = true; down = true; } else { held = false; up = true; }
      }
      var pos = EngineHost.mousePosition;
      mouseDelta = pos - lastMouse;
      lastMouse = pos;
      scroll = pendingScroll; pendingScroll = Vector2.zero;
      _touches = Application.isMobilePlatform && (held || up)
        ? new[] { new Touch {
            position = pos, deltaPosition = down ? Vector2.zero : mouseDelta,
            phase = down ? TouchPhase.Began : up ? TouchPhase.Ended : mouseDelta == Vector2.zero ? TouchPhase.Stationary : TouchPhase.Moved } }
        : new Touch[0];
    }
  }

  public enum RuntimePlatform {
    OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
  }
  public enum LogType { Error, Assert, Warning, Log, Exception }

  public static class Application {
    public delegate void LogCallback(string condition, string stackTrace, LogType type);
    public static event LogCallback logMessageReceived;
    internal static void raiseLog(string condition, string stackTrace, LogType type) {
      logMessageReceived?.Invoke(condition, stackTrace, type);
    }
    public static RuntimePlatform platform => EngineHost.platform;
    public static bool isMobilePlatform => platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer;
    /// <summary>
    /// Always true in this stub; in Unity it is false in the editor outside play mode.
    /// </summary>
    public static bool isPlaying => true;
    public static int targetFrameRate { get; set; } = -1;
    public static void OpenURL(string url) {
      lock (EngineHost.openedUrls) EngineHost.openedUrls.Add(url);
      Debug.Log("Application.OpenURL: " + url);
    }
    public static void Quit() {
      EngineHost.quitRequested = true;
      Debug.Log("Application.Quit");
    }
  }

  public static class SleepTimeout {
    public const int NeverSleep = -1;
    public const int SystemSetting = -2;
  }
  public static class Screen {
    public static int width => EngineHost.screenWidth;
    public static int height => EngineHost.screenHeight;
    public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
  }

  public static class Time {
    public static float time { get; internal set; }
    public static float deltaTime { get; internal set; }
    public static float unscaledTime { get; internal set; }
    /// <summary>
    /// Same as unscaledTime here, so it stays fixed through a frame, unlike Unity, where it reads
    /// the real clock on every call.
    /// </summary>
    public static float realtimeSinceStartup => unscaledTime;
    public static int frameCount { get; internal set; }
    public static float timeScale { get; set; } = 1f;
  }

  public static class Debug {
    static readonly object gate = new object();
    public static bool isDebugBuild => EngineHost.isDebugBuild;
    internal static void write(LogType type, string msg, string stack) {
      lock (gate) {
        if (EngineHost.echoLog) Console.WriteLine(type switch {
          LogType.Log => msg, LogType.Warning => "WARNING: " + msg, LogType.Exception => "EXCEPTION: " + msg + "\n" + stack, _ => "ERROR: " + msg
        });
      }
      Application.raiseLog(msg, stack, type);
      EngineHost.raiseLogged(msg, type);
    }
    static string str(object o) => o?.ToString() ?? "Null";
    /// <summary>
    /// Log, LogWarning and LogError pass an empty stack trace to logMessageReceived here, unlike
    /// Unity, which passes the caller's trace by default.
    /// </summary>
    public static void Log(object message) => write(LogType.Log, str(message), "");
    public static void LogWarning(object message) => write(LogType.Warning, str(message), "");
    public static void LogError(object message) => write(LogType.Error, str(message), "");
    public static void LogException(Exception exception) => write(LogType.Exception, $"{exception.GetType().Name}: {exception.Message}", exception.StackTrace ?? "");
    /// <summary>
    /// Draws nothing in this stub; in Unity it shows a line in the Scene view.
    /// </summary>
    public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration = 0f, bool depthTest = true) { }
  }

  // Values kept in a dictionary, loaded from and saved to EngineHost.prefsFile (one "type<TAB>key<TAB>value" line each).
  public static class PlayerPrefs {
    static readonly object gate = new object();
    static Dictionary<string, object> data;
    static string loadedFrom;

    static Dictionary<string, object> d {
      get {
        if (data != null && loadedFrom == EngineHost.prefsFile) return data;
        data = new Dictionary<string, object>();
        loadedFrom = EngineHost.prefsFile;
        if (loadedFrom != null && File.Exists(loadedFrom))
          foreach (var line in File.ReadAllLines(loadedFrom)) {
            var p = line.Split('\t');
            if (p.Length != 3) continue;
            var k = unescape(p[1]); var v = unescape(p[2]);
            data[k] = p[0] == "i" ? int.Parse(v, CultureInfo.InvariantCulture) : p[0] == "f" ? float.Parse(v, CultureInfo.InvariantCulture) : (object)v;
          }
        return data;
      }
    }
    static string escape(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
    static string unescape(string s) {
      var b = new StringBuilder();
      for (var i = 0; i < s.Length; i++) {
        if (s[i] != '\\' || i + 1 == s.Length) { b.Append(s[i]); continue; }
        var c = s[++i];
        b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
      }
      return b.ToString();
    }
    static T get<T>(string key, T defaultValue) { lock (gate) return d.TryGetValue(key, out var v) && v is T t ? t : defaultValue; }
    /// <summary>
    /// Each set, DeleteKey and DeleteAll writes the file at once here, unlike Unity, which writes
    /// to disk on Save or on quit.
    /// </summary>
    static void set(string key, object value) { lock (gate) { d[key] = value; write(); } }
    static void write() {
      if (loadedFrom == null) return;
      File.WriteAllLines(loadedFrom, d.Select(kv =>
        (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + escape(kv.Key) + "\t" +
        escape(kv.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture))));
    }
    public static string GetString(string key) => GetString(key, "");
    public static string GetString(string key, string defaultValue) => get(key, defaultValue);
    public static int GetInt(string key) => GetInt(key, 0);
    public static int GetInt(string key, int defaultValue) => get(key, defaultValue);
    public static float GetFloat(string key) => GetFloat(key, 0f);
    public static float GetFloat(string key, float defaultValue) => get(key, defaultValue);
    public static void SetString(string key, string value) => set(key, value ?? "");
    public static void SetInt(string key, int value) => set(key, value);
    public static void SetFloat(string key, float value) => set(key, value);
    public static bool HasKey(string key) { lock (gate) return d.ContainsKey(key); }
    public static void DeleteKey(string key) { lock (gate) { d.Remove(key); write(); } }
    public static void DeleteAll() { lock (gate) { d.Clear(); write(); } }
    public static void Save() { lock (gate) { _ = d; write(); } }
  }
}
