using System;
using System.Diagnostics;
using System.Linq;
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

    public Harness(bool withServer = true, string checksum = null, RuntimePlatform platform = RuntimePlatform.LinuxPlayer,
      params (string key, string value)[] prefs) {
      reset();
      EngineHost.platform = platform;
      if (withServer) {
        server = checksum == null ? new Server(botWait: 0.5f) : new Server(checksum, 0.5f);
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

    public static T find<T>() where T : Component =>
      EngineHost.roots.SelectMany(r => r.GetComponentsInChildren<T>(true)).FirstOrDefault();

    static void reset() {
      foreach (var root in EngineHost.roots) UnityEngine.Object.DestroyImmediate(root);
      EngineHost.prefsFile = null;
      EngineHost.openedUrls.Clear();
      EngineHost.quitRequested = false;
      PlayerPrefs.DeleteAll();
    }

    public void Dispose() {
      server?.stop();
      Player.frames(2);
      reset();
    }
  }
}
