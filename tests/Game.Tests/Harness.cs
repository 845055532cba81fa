using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using GamePlayer;
using GameServer;
using UnityEngine;
using Xunit;

// The client always dials port 5000 and the engine is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests {
  /// <summary>
  /// Starts the game as the Player does (the scene's StartupBehaviour over blank prefabs), optionally
  /// against the server stand-in on 127.0.0.1:5000, and drives it with the Player's commands.
  /// </summary>
  public sealed class Harness : IDisposable {
    public readonly Server server;
    /// <summary>The engine's log lines since the start; exceptions start with "EXCEPTION".</summary>
    public readonly List<string> log = new List<string>();

    public Harness(bool withServer = true, string checksum = null, RuntimePlatform platform = RuntimePlatform.LinuxPlayer,
      params (string key, string value)[] prefs) {
      reset();
      EngineHost.logged += onLog;
      EngineHost.platform = platform;
      if (platform == RuntimePlatform.Android) AndroidDevice.Device.register();
      if (withServer) {
        server = checksum == null ? new Server() : new Server(checksum);
        server.start(5000);
      }
      PlayerPrefs.SetString("p-login-hostname", "127.0.0.1");
      foreach (var (key, value) in prefs) PlayerPrefs.SetString(key, value);
      Player.startScene();
      Player.frames(3);
    }

    public void run(params string[] commands) { foreach (var c in commands) Player.command(c); }

    public string screen => Player.screen();

    /// <summary>Runs frames until the condition holds; fails after the timeout.</summary>
    public void until(Func<bool> condition, float seconds = 10, string what = null) {
      var sw = Stopwatch.StartNew();
      while (!condition()) {
        if (sw.Elapsed.TotalSeconds > seconds)
          throw new Xunit.Sdk.XunitException($"timed out waiting for {what ?? "condition"}\n{screen}");
        Player.frames(1);
      }
    }

    public void untilScreen(string text, float seconds = 10) => until(() => screen.Contains(text), seconds, $"\"{text}\" on screen");

    /// <summary>Starts the game again, as the next launch would: PlayerPrefs and the server are kept.</summary>
    public void relaunch() {
      foreach (var root in EngineHost.roots) UnityEngine.Object.DestroyImmediate(root);
      Player.startScene();
      Player.frames(3);
    }

    public static T find<T>() where T : Component =>
      EngineHost.roots.SelectMany(r => r.GetComponentsInChildren<T>(true)).FirstOrDefault();

    /// <summary>The game's object of type T reached from the scene, found as the Player's world summary finds its models.</summary>
    public static T reach<T>() where T : class => (T) WorldPrinter.search(typeof(T).Name);

    static void reset() {
      foreach (var root in EngineHost.roots) UnityEngine.Object.DestroyImmediate(root);
      EngineHost.prefsFile = null;
      EngineHost.paused = false;
      // The last game's pause subscribers (its connection watcher) outlive its scene; a new start gets none of them.
      var pauses = typeof(com.beltelor.TLPLib.Concurrent.ASync).GetField("appPauseSubject", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
      pauses.GetType().GetField("observers", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pauses, new List<com.beltelor.TLPLib.Reactive.IObserver<bool>>());
      EngineHost.openedUrls.Clear();
      EngineHost.quitRequested = false;
      PlayerPrefs.DeleteAll();
    }

    void onLog(string msg, LogType type) { lock (log) log.Add((type == LogType.Exception ? "EXCEPTION " : "") + msg); }

    public bool logged(string text) { lock (log) return log.Any(l => l.Contains(text)); }

    public void Dispose() {
      EngineHost.logged -= onLog;
      server?.stop();
      Player.frames(2);
      reset();
    }
  }
}
