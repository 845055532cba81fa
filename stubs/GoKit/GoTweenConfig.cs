// Stand-in for the GoKit tween library: tween configuration and the tweened properties the game uses.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class GoTweenConfig {
  internal readonly List<AbstractTweenProperty> tweenProperties = new List<AbstractTweenProperty>();
  public int iterations = 1;
  public GoLoopType loopType;
  public GoEaseType easeType;
  public bool isPaused;
  public Action<AbstractGoTween> onInitHandler, onBeginHandler, onUpdateHandler, onCompleteHandler;

  GoTweenConfig add(AbstractTweenProperty property) {
    tweenProperties.Add(property);
    return this;
  }

  public GoTweenConfig position(Vector3 endValue, bool isRelative = false) =>
    add(new VectorTweenProperty(t => t.position, (t, v) => t.position = v, endValue, isRelative));
  public GoTweenConfig scale(Vector3 endValue, bool isRelative = false) =>
    add(new VectorTweenProperty(t => t.localScale, (t, v) => t.localScale = v, endValue, isRelative));
  public GoTweenConfig scale(float endValue, bool isRelative = false) =>
    scale(new Vector3(endValue, endValue, endValue), isRelative);
  public GoTweenConfig rotation(Quaternion endValue, bool isRelative = false) =>
    add(new RotationTweenProperty(endValue, isRelative));
  public GoTweenConfig colorProp(string propertyName, Color endValue, bool isRelative = false) =>
    add(new ColorTweenProperty(propertyName, endValue, isRelative));
  public GoTweenConfig positionPath(GoSpline path, bool isRelative = false) =>
    add(new PositionPathTweenProperty(path, isRelative));
  public GoTweenConfig shake(
    Vector3 shakeMagnitude, GoShakeType shakeType = GoShakeType.Position, int frameMod = 1, bool useLocalProperties = false
  ) => add(new ShakeTweenProperty(shakeMagnitude, shakeType, frameMod, useLocalProperties));
  public GoTweenConfig floatCallbackProp(Action<float> setter, float from, float to, bool isRelative = false) =>
    add(new FloatCallbackTweenProperty(setter, from, isRelative ? from + to : to));

  public GoTweenConfig setEaseType(GoEaseType easeType) { this.easeType = easeType; return this; }
  public GoTweenConfig setIterations(int iterations) { this.iterations = iterations; return this; }
  public GoTweenConfig startPaused() { isPaused = true; return this; }
  public GoTweenConfig onInit(Action<AbstractGoTween> handler) { onInitHandler += handler; return this; }
  public GoTweenConfig onBegin(Action<AbstractGoTween> handler) { onBeginHandler += handler; return this; }
  public GoTweenConfig onUpdate(Action<AbstractGoTween> handler) { onUpdateHandler += handler; return this; }
  public GoTweenConfig onComplete(Action<AbstractGoTween> handler) { onCompleteHandler += handler; return this; }
}

// A property captures its start value when the tween first runs, then applies the eased factor (0 at
// the start, 1 at the end).
abstract class AbstractTweenProperty {
  public abstract void init(object target);
  public abstract void apply(float factor, bool atEnd);

  protected static Transform transformOf(object target) =>
    (target as Component)?.transform ?? (target as GameObject)?.transform;
}

class VectorTweenProperty : AbstractTweenProperty {
  readonly Func<Transform, Vector3> get;
  readonly Action<Transform, Vector3> set;
  readonly Vector3 value;
  readonly bool isRelative;
  Transform transform;
  Vector3 start, end;

  public VectorTweenProperty(Func<Transform, Vector3> get, Action<Transform, Vector3> set, Vector3 value, bool isRelative) {
    this.get = get;
    this.set = set;
    this.value = value;
    this.isRelative = isRelative;
  }

  public override void init(object target) {
    transform = transformOf(target);
    start = get(transform);
    end = isRelative ? start + value : value;
  }

  public override void apply(float factor, bool atEnd) { set(transform, start + (end - start) * factor); }
}

class RotationTweenProperty : AbstractTweenProperty {
  readonly Quaternion value;
  readonly bool isRelative;
  Transform transform;
  Quaternion start, end;

  public RotationTweenProperty(Quaternion value, bool isRelative) {
    this.value = value;
    this.isRelative = isRelative;
  }

  public override void init(object target) {
    transform = transformOf(target);
    start = transform.rotation;
    end = isRelative ? start * value : value;
  }

  public override void apply(float factor, bool atEnd) { transform.rotation = Quaternion.Slerp(start, end, factor); }
}

// Tweens a Color property or field of the target, found by name.
class ColorTweenProperty : AbstractTweenProperty {
  readonly string name;
  readonly Color value;
  readonly bool isRelative;
  Func<Color> get;
  Action<Color> set;
  Color start, end;

  public ColorTweenProperty(string name, Color value, bool isRelative) {
    this.name = name;
    this.value = value;
    this.isRelative = isRelative;
  }

  public override void init(object target) {
    const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    var property = target.GetType().GetProperty(name, flags);
    if (property != null) {
      get = () => (Color) property.GetValue(target);
      set = c => property.SetValue(target, c);
    }
    else {
      var field = target.GetType().GetField(name, flags)
        ?? throw new ArgumentException($"{target.GetType()} has no color property '{name}'");
      get = () => (Color) field.GetValue(target);
      set = c => field.SetValue(target, c);
    }
    start = get();
    end = isRelative ? start + value : value;
  }

  public override void apply(float factor, bool atEnd) {
    set(new Color(
      start.r + (end.r - start.r) * factor, start.g + (end.g - start.g) * factor,
      start.b + (end.b - start.b) * factor, start.a + (end.a - start.a) * factor
    ));
  }
}

class PositionPathTweenProperty : AbstractTweenProperty {
  readonly GoSpline path;
  readonly bool isRelative;
  Transform transform;
  Vector3 offset;

  public PositionPathTweenProperty(GoSpline path, bool isRelative) {
    this.path = path;
    this.isRelative = isRelative;
  }

  public override void init(object target) {
    transform = transformOf(target);
    offset = isRelative ? transform.position : Vector3.zero;
  }

  public override void apply(float factor, bool atEnd) { transform.position = offset + path.getPointOnPath(factor); }
}

// Moves the position or scale by a random amount that dies down over the tween, every frameMod
// updates, and puts it back at the end.
class ShakeTweenProperty : AbstractTweenProperty {
  readonly Vector3 magnitude;
  readonly GoShakeType type;
  readonly int frameMod;
  readonly bool useLocal;
  Transform transform;
  Vector3 start;
  int updates;

  public ShakeTweenProperty(Vector3 magnitude, GoShakeType type, int frameMod, bool useLocal) {
    this.magnitude = magnitude;
    this.type = type;
    this.frameMod = Math.Max(1, frameMod);
    this.useLocal = useLocal;
  }

  Vector3 value {
    // Eulers shakes the position here, as every type but Scale does, whereas GoKit's Eulers shake
    // moves the rotation.
    get => type == GoShakeType.Scale ? transform.localScale : useLocal ? transform.localPosition : transform.position;
    set {
      if (type == GoShakeType.Scale) transform.localScale = value;
      else if (useLocal) transform.localPosition = value;
      else transform.position = value;
    }
  }

  public override void init(object target) {
    transform = transformOf(target);
    start = value;
  }

  public override void apply(float factor, bool atEnd) {
    if (atEnd) { value = start; return; }
    if (updates++ % frameMod != 0) return;
    var decay = 1 - factor;
    value = start + new Vector3(
      UnityEngine.Random.Range(-1f, 1f) * magnitude.x,
      UnityEngine.Random.Range(-1f, 1f) * magnitude.y,
      UnityEngine.Random.Range(-1f, 1f) * magnitude.z
    ) * decay;
  }
}

class FloatCallbackTweenProperty : AbstractTweenProperty {
  readonly Action<float> setter;
  readonly float from, to;

  public FloatCallbackTweenProperty(Action<float> setter, float from, float to) {
    this.setter = setter;
    this.from = from;
    this.to = to;
  }

  public override void init(object target) { }
  public override void apply(float factor, bool atEnd) { setter(from + (to - from) * factor); }
}
