// Replacement for com.beltelor.TLPLib.Extensions, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using com.beltelor.TLPLib.Collection;
using com.beltelor.TLPLib.Components;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

namespace com.beltelor.TLPLib.Extensions {
  using com.beltelor.TLPLib.Reactive;
  public static class IEnumerableExts {
    public static string asString<A>(this IEnumerable<A> e, bool newlines = true) {
      var sb = new StringBuilder("[");
      var first = true;
      foreach (var a in e) {
        if (!first) sb.Append(newlines ? ",\n  " : ", ");
        else if (newlines) sb.Append("\n  ");
        sb.Append(a is string s ? $"\"{s}\"" : a?.ToString() ?? "null");
        first = false;
      }
      if (newlines && !first) sb.Append('\n');
      return sb.Append(']').ToString();
    }

    public static Option<A> last<A>(this IList<A> l) => l.Count == 0 ? default : new Option<A>(l[l.Count - 1]);
    public static Option<A> get<A>(this IList<A> l, int index) =>
      index >= 0 && index < l.Count ? new Option<A>(l[index]) : default;
    public static Option<A> random<A>(this A[] arr) =>
      arr.Length == 0 ? default : new Option<A>(arr[Random.Range(0, arr.Length)]);

    public static IEnumerable<Tpl<A, int>> zipWithIndex<A>(this IEnumerable<A> e) => e.Select((a, i) => F.t(a, i));

    public static A reduceLeft<A>(this IEnumerable<A> e, Fn<A, A, A> f) {
      using (var en = e.GetEnumerator()) {
        if (!en.MoveNext()) throw new ArgumentException("reduceLeft on an empty sequence");
        var acc = en.Current;
        while (en.MoveNext()) acc = f(acc, en.Current);
        return acc;
      }
    }

    public static Option<B> collectFirst<A, B>(this IEnumerable<A> e, Fn<A, Option<B>> f) {
      foreach (var a in e) {
        var b = f(a);
        if (b.isSome) return b;
      }
      return default;
    }

    public static Option<A> firstOpt<A>(this IEnumerable<A> e, Fn<A, bool> p) {
      foreach (var a in e) if (p(a)) return new Option<A>(a);
      return default;
    }
  }

  public static class IDictionaryExts {
    public static Option<V> get<K, V>(this IDictionary<K, V> d, K key) =>
      d.TryGetValue(key, out var v) ? new Option<V>(v) : default;
    public static V a<K, V>(this IDictionary<K, V> d, K key) =>
      d.TryGetValue(key, out var v) ? v : throw new KeyNotFoundException($"No key {key} in {d.asString(false)}");
    public static RoDict<K, V> asRoDict<K, V>(this IDictionary<K, V> d) => new RoDict<K, V>(d);
  }

  public static class BoolExts {
    public static Option<A> opt<A>(bool cond, A a) => cond ? new Option<A>(a) : default;
    public static Option<A> opt<A>(bool cond, Fn<A> a) => cond ? new Option<A>(a()) : default;
  }

  public static class AnyExts {
    public static A tap<A>(this A a, Act<A> f) { f(a); return a; }
    public static B mapVal<A, B>(this A a, Fn<A, B> f) => f(a);
    public static B locally<B>(this object _, Fn<B> f) => f();
  }

  public static class StringExts {
    public static string limitLength(this string s, int max, string ellipsis) =>
      s.Length <= max ? s : s.Substring(0, Math.Max(0, max - ellipsis.Length)) + ellipsis;
  }

  public static class TransformExts {
    public static IEnumerable<Transform> parents(this Transform t) {
      for (var p = t.parent; p != null; p = p.parent) yield return p;
    }

    public static void setScale(
      this Transform t, Option<float> x = default, Option<float> y = default, Option<float> z = default
    ) => t.localScale = t.localScale.with3(x, y, z);
  }

  public static class GameObjectExts {
    public static A EnsureComponent<A>(this GameObject go) where A : Component {
      var c = go.GetComponent<A>();
      return c != null ? c : go.AddComponent<A>();
    }

    public static A getComponentInChildren<A>(this GameObject go, bool includeInactive) where A : Component =>
      go.GetComponentInChildren<A>(includeInactive);

    public static GameObject instantiate(this GameObject go) => Object.Instantiate(go);
    public static GameObject instantiate(this GameObject go, Vector3 position, Quaternion rotation) =>
      Object.Instantiate(go, position, rotation);
    public static A instantiate<A>(this A a) where A : Object => Object.Instantiate(a);

    public static GameObject setParent(this GameObject go, Transform parent, bool worldPositionStays = true) {
      go.transform.SetParent(parent, worldPositionStays);
      return go;
    }

    public static A instantiateAsSibling<A>(this A a, bool worldPositionStays = true) where A : Component {
      var copy = Object.Instantiate(a);
      copy.transform.SetParent(a.transform.parent, worldPositionStays);
      return copy;
    }

    static IObservable<A> everyFrameWhileAlive<A>(GameObject go, Fn<IObserver<A>, Act> perFrame) =>
      new Observable<A>(o => {
        var onFrame = perFrame(o);
        ISubscription sub = null;
        sub = Observable.everyFrame.subscribe(_ => {
          if (go == null) { sub?.unsubscribe(); return; }
          if (go.activeInHierarchy) onFrame();
        });
        return sub;
      });

    public static IObservable<Unit> keyDown(this GameObject go, KeyCode key) =>
      everyFrameWhileAlive<Unit>(go, o => () => { if (Input.GetKeyDown(key)) o.push(F.unit); });

    /// <summary>Mouse movement, in screen pixels, each frame the left button is held.</summary>
    public static IObservable<Vector2> mouseDrag(this GameObject go) =>
      everyFrameWhileAlive<Vector2>(go, o => {
        Option<Vector2> last = default;
        return () => {
          if (!Input.GetMouseButton(0) || Input.touchCount > 1) { last = default; return; }
          Vector2 pos = Input.mousePosition;
          if (last.isSome && last.get != pos) o.push(pos - last.get);
          last = pos;
        };
      });

    public static IObservable<Vector2> scrollWheel(this GameObject go) =>
      everyFrameWhileAlive<Vector2>(go, o => () => {
        var d = Input.mouseScrollDelta;
        if (d != Vector2.zero) o.push(d);
      });

    /// <summary>Two-finger distance: (previous frame's, this frame's).</summary>
    public static IObservable<Tpl<float, float>> pinch(this GameObject go) =>
      everyFrameWhileAlive<Tpl<float, float>>(go, o => {
        Option<float> last = default;
        return () => {
          if (Input.touchCount != 2) { last = default; return; }
          var d = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);
          if (last.isSome && last.get != 0 && last.get != d) o.push(F.t(last.get, d));
          last = d;
        };
      });

    /// <summary>
    /// Where a click (press and release without dragging) hits the object's collider (on it or a
    /// child, as a turned child holds it), in the object's local space.
    /// </summary>
    public static IObservable<Vector3> clickCoords(this GameObject go, Camera camera) =>
      everyFrameWhileAlive<Vector3>(go, o => {
        Option<Vector3> downAt = default;
        return () => {
          if (Input.GetMouseButtonDown(0)) downAt = Input.mousePosition;
          if (!Input.GetMouseButtonUp(0) || downAt.isEmpty) return;
          var moved = (downAt.get - Input.mousePosition).magnitude;
          downAt = default;
          if (moved > 10) return;
          var collider = go.GetComponentInChildren<Collider>();
          if (collider == null) return;
          var ray = camera.ScreenPointToRay(Input.mousePosition);
          if (collider.Raycast(ray, out var hit, float.MaxValue))
            o.push(go.transform.InverseTransformPoint(hit.point));
        };
      });

    public static IObservable<Unit> uiClick(this GameObject go) => go.EnsureComponent<UIClickForwarder>().onClick;
    public static IObservable<Unit> uiClick(this Button button) => Binding.UGUIBind.clicksObservable(button).discardValue();
  }

  public static class VectorExts {
    public static Vector3 with3(
      this Vector3 v, Option<float> x = default, Option<float> y = default, Option<float> z = default
    ) => new Vector3(x.getOrElse(v.x), y.getOrElse(v.y), z.getOrElse(v.z));

    public static Vector3 randomPoint(this Bounds b) => new Vector3(
      Random.Range(b.min.x, b.max.x), Random.Range(b.min.y, b.max.y), Random.Range(b.min.z, b.max.z)
    );
  }

  public struct HSV {
    public readonly float h, s, v, a;
    public HSV(float h, float s, float v, float a) { this.h = h; this.s = s; this.v = v; this.a = a; }
    public HSV mult(float h = 1, float s = 1, float v = 1, float a = 1) =>
      new HSV(this.h * h, this.s * s, this.v * v, this.a * a);
    public override string ToString() => $"HSV({h}, {s}, {v}, {a})";
  }

  public static class ColorExts {
    public static Color withAlpha(this Color c, float alpha) => new Color(c.r, c.g, c.b, alpha);

    public static HSV RGBToHSV(Color c) {
      var max = Math.Max(c.r, Math.Max(c.g, c.b));
      var min = Math.Min(c.r, Math.Min(c.g, c.b));
      var d = max - min;
      float h = 0;
      if (d > 0) {
        if (max == c.r) h = (c.g - c.b) / d % 6;
        else if (max == c.g) h = (c.b - c.r) / d + 2;
        else h = (c.r - c.g) / d + 4;
        h /= 6;
        if (h < 0) h += 1;
      }
      return new HSV(h, max == 0 ? 0 : d / max, max, c.a);
    }

    public static Color HSVToRGB(this HSV hsv) {
      var h = (hsv.h - Mathf.Floor(hsv.h)) * 6;
      var c = hsv.v * hsv.s;
      var x = c * (1 - Math.Abs(h % 2 - 1));
      var m = hsv.v - c;
      float r, g, b;
      if (h < 1) { r = c; g = x; b = 0; }
      else if (h < 2) { r = x; g = c; b = 0; }
      else if (h < 3) { r = 0; g = c; b = x; }
      else if (h < 4) { r = 0; g = x; b = c; }
      else if (h < 5) { r = x; g = 0; b = c; }
      else { r = c; g = 0; b = x; }
      return new Color(r + m, g + m, b + m, hsv.a);
    }

    public static Color modifyBrightness(this Color c, Fn<float, float> f) {
      var hsv = RGBToHSV(c);
      return new HSV(hsv.h, hsv.s, Mathf.Clamp01(f(hsv.v)), hsv.a).HSVToRGB();
    }

    public static Color modifySaturation(this Color c, Fn<float, float> f) {
      var hsv = RGBToHSV(c);
      return new HSV(hsv.h, Mathf.Clamp01(f(hsv.s)), hsv.v, hsv.a).HSVToRGB();
    }
  }
}
