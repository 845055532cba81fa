// Replacement for com.beltelor.TLPLib.Logger, written from the project's calls.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace com.beltelor.TLPLib.Logger {
  public class LogI {
    readonly string prefix;
    public LogI(string prefix = "") { this.prefix = prefix; }

    public LogI scoped(string scope) => new LogI($"{prefix}[{scope}] ");
    public void info(string msg) => Debug.Log(prefix + msg);
    public void warn(string msg) => Debug.LogWarning(prefix + msg);
    public void error(string msg) => Debug.LogError(prefix + msg);
    public void error(Exception e) { if (prefix.Length != 0) Debug.LogError(prefix + e.Message); Debug.LogException(e); }
  }

  /// <summary>Writes through UnityEngine.Debug.</summary>
  public static class Log {
    public static readonly LogI logger = new LogI();
    public static void info(string msg) => logger.info(msg);
    public static void warn(string msg) => logger.warn(msg);
    public static void warn(Exception e) => Debug.LogWarning(e.ToString());
    public static void error(string msg) => logger.error(msg);
    public static void error(Exception e) => logger.error(e);
  }

  /// <summary>Shows the most recent log lines on a canvas of its own.</summary>
  public class LogViewer : MonoBehaviour {
    const int KEEP = 200, SHOWN = 30;
    static readonly LinkedList<string> lines = new LinkedList<string>();
    static bool listening;

    Text text;
    int offsetFromLast;

    /// <summary>Starts keeping log lines, so that a viewer opened later can show them.</summary>
    public static void listen() {
      if (listening) return;
      listening = true;
      Application.logMessageReceived += (msg, stackTrace, type) => {
        lock (lines) {
          lines.AddLast(type == LogType.Log ? msg : $"[{type}] {msg}");
          while (lines.Count > KEEP) lines.RemoveFirst();
        }
      };
    }

    public static LogViewer instantiate() {
      listen();
      var root = new GameObject("Log Viewer");
      root.AddComponent<Canvas>();
      var textGo = new GameObject("Log Lines");
      textGo.transform.SetParent(root.transform, false);
      var viewer = root.AddComponent<LogViewer>();
      viewer.text = textGo.AddComponent<Text>();
      viewer.refresh();
      return viewer;
    }

    public void moveToLast() { offsetFromLast = 0; refresh(); }

    void Update() => refresh();

    void refresh() {
      if (text == null) return;
      string[] all;
      lock (lines) { all = new string[lines.Count]; lines.CopyTo(all, 0); }
      var end = Math.Max(0, all.Length - offsetFromLast);
      var start = Math.Max(0, end - SHOWN);
      text.text = string.Join("\n", all, start, end - start);
    }
  }
}
