// Stand-in for Unity's player: prints the world's objects, read from the game's own world model reached from the scene's components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using UnityEngine;

namespace GamePlayer {
  static class WorldPrinter {
    const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    static GameObject worldRoot;
    static object worldM, gameST;

    public static void print(StringBuilder sb) {
      var root = EngineHost.roots.FirstOrDefault(g => g.name == "world" && g.activeInHierarchy);
      if (root == null) return;
      if (root != worldRoot || worldM == null) {
        worldRoot = root;
        (worldM, gameST) = (search("WorldM"), search("GameST"));
      }
      if (worldM == null) { sb.Append("  world: (model not found)\n"); return; }
      var names = new Dictionary<string, string>();
      if (gameST != null) {
        var self = get(gameST, "self");
        names[get(self, "id")?.ToString() ?? ""] = get(self, "name") + " (you)";
        foreach (var kv in (IEnumerable) get(gameST, "otherPlayers")) {
          var p = get(get(kv, "Value"), "player");
          names[get(p, "id")?.ToString() ?? ""] = (string) get(p, "name");
        }
        sb.Append($"  turn: {names.GetValueOrDefault(get(get(gameST, "activePlayer"), "value")?.ToString() ?? "", "?")}, " +
          $"self: {get(get(gameST, "selfState"), "value")}\n");
      }
      sb.Append("  world objects:\n");
      foreach (var o in ((IEnumerable) get(worldM, "objects")).Cast<object>()) {
        var start = get(get(get(o, "bounds"), "value"), "start");
        var line = $"    {o.GetType().Name} at ({get(start, "x")},{get(start, "y")})";
        var owned = get(o, "ownedObj");
        if (owned != null) {
          var owner = get(get(owned, "owner"), "value")?.ToString() ?? "";
          var who = names.FirstOrDefault(kv => kv.Key != "" && owner.Contains(kv.Key)).Value ?? owner;
          line += $" owner {who} hp {get(get(owned, "hp"), "value")}";
        } else if (get(o, "resources") is object res) line += $" resources {get(res, "value")}";
        sb.Append(line + "\n");
      }
      // The selection, as its rings and zones would show it.
      var sel = get(get(worldM, "selected"), "value");
      if (sel != null && (bool) get(sel, "isDefined")) {
        var s = get(sel, "get");
        var obj = get(s, "obj");
        var at = obj != null ? get(get(get(obj, "bounds"), "value"), "start") : get(s, "position");
        var target = get(get(s, "target"), "value");
        var moves = get(get(get(get(obj, "movableObj"), "movement"), "value"), "value");
        sb.Append($"  selected: {(obj ?? s).GetType().Name} at ({get(at, "x")},{get(at, "y")})" + (moves != null ? $", movement {moves}" : "")
          + (target != null && (bool) get(target, "isDefined") ? $", target {get(get(target, "get"), "data")}" : "") + "\n");
      }
    }

    static object get(object o, string member) {
      if (o == null) return null;
      for (var t = o.GetType(); t != null; t = t.BaseType) {
        var p = t.GetProperty(member, ALL | BindingFlags.DeclaredOnly);
        if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(o);
        var f = t.GetField(member, ALL | BindingFlags.DeclaredOnly);
        if (f != null) return f.GetValue(o);
      }
      foreach (var i in o.GetType().GetInterfaces()) {
        var p = i.GetProperty(member);
        if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(o);
      }
      return null;
    }

    // Breadth-first over the objects reachable from the scene's components (fields, delegate targets, collections).
    internal static object search(string typeName) {
      var seen = new HashSet<object>(ReferenceEqualityComparer.Instance);
      var queue = new Queue<object>(EngineHost.roots.SelectMany(r => r.GetComponentsInChildren<Component>(true)));
      var count = 0;
      while (queue.Count > 0 && count++ < 300000) {
        var o = queue.Dequeue();
        if (o == null || !seen.Add(o)) continue;
        var t = o.GetType();
        if (t.Name == typeName && t.Assembly.GetName().Name == "Game") return o;
        if (t.IsPrimitive || o is string || o is Type || o is MemberInfo || o is Assembly || o is System.Threading.Thread) continue;
        if (o is Delegate d) { foreach (var x in d.GetInvocationList()) queue.Enqueue(x.Target); continue; }
        if (o is IEnumerable e && (o is ICollection || t.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>)))) {
          var n = 0;
          try { foreach (var x in e) { if (n++ > 1000) break; queue.Enqueue(x); } } catch (Exception) { }
        }
        for (var bt = t; bt != null && bt != typeof(object); bt = bt.BaseType)
          foreach (var f in bt.GetFields(ALL | BindingFlags.DeclaredOnly))
            if (!f.FieldType.IsPrimitive && f.FieldType != typeof(string)) queue.Enqueue(f.GetValue(o));
      }
      return null;
    }
  }
}
