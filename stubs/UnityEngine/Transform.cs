// Stand-in for the Unity engine API: Transform and RectTransform, a real hierarchy with local and world transforms.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
  /// <summary>
  /// A Transform keeps its local position, rotation and scale and derives every world value by
  /// walking up the parent chain. SetParent keeps world values when asked to. Find walks a
  /// slash-separated name path through the children. Enumerating a transform goes over a copy of
  /// its children.
  /// </summary>
  public class Transform : Component, IEnumerable {
    internal Vector3 lp;
    internal Quaternion lr = Quaternion.identity;
    internal Vector3 ls = Vector3.one;
    [NonSerialized] internal Transform _parent;
    internal readonly List<Transform> children = new List<Transform>();

    public Vector3 localPosition { get => lp; set => lp = value; }
    public Quaternion localRotation { get => lr; set => lr = value; }
    public Vector3 localScale { get => ls; set => ls = value; }
    public Vector3 localEulerAngles { get => lr.eulerAngles; set => lr = Quaternion.Euler(value); }

    public Vector3 position {
      get => _parent is null ? lp : _parent.TransformPoint(lp);
      set => lp = _parent is null ? value : _parent.InverseTransformPoint(value);
    }
    public Quaternion rotation {
      get => _parent is null ? lr : _parent.rotation * lr;
      set => lr = _parent is null ? value : Quaternion.Inverse(_parent.rotation) * value;
    }
    public Vector3 lossyScale => _parent is null ? ls : Vector3.Scale(_parent.lossyScale, ls);
    public Vector3 forward => rotation * Vector3.forward;

    public Matrix4x4 localToWorldMatrix =>
      _parent is null ? Matrix4x4.TRS(lp, lr, ls) : _parent.localToWorldMatrix * Matrix4x4.TRS(lp, lr, ls);

    public Vector3 TransformPoint(Vector3 p) { var v = lp + lr * Vector3.Scale(ls, p); return _parent is null ? v : _parent.TransformPoint(v); }
    public Vector3 InverseTransformPoint(Vector3 p) {
      if (_parent is not null) p = _parent.InverseTransformPoint(p);
      return Vector3.div(Quaternion.Inverse(lr) * (p - lp), ls);
    }
    public Vector3 TransformVector(Vector3 v) { v = lr * Vector3.Scale(ls, v); return _parent is null ? v : _parent.TransformVector(v); }
    public void Rotate(Vector3 eulers) => lr = lr * Quaternion.Euler(eulers);
    public void Rotate(Vector3 axis, float angle) => lr = lr * Quaternion.AngleAxis(angle, axis);
    public void LookAt(Vector3 worldPosition) => LookAt(worldPosition, Vector3.up);
    public void LookAt(Vector3 worldPosition, Vector3 worldUp) {
      var d = worldPosition - position;
      if (d != Vector3.zero) rotation = Quaternion.LookRotation(d, worldUp);
    }

    public Transform parent { get => _parent; set => SetParent(value, true); }
    public void SetParent(Transform parent, bool worldPositionStays) {
      if (ReferenceEquals(parent, _parent) || ReferenceEquals(parent, this)) return;
      Vector3 wp = position, ws = lossyScale;
      var wr = rotation;
      EngineHost.changeActive(this, () => {
        _parent?.children.Remove(this);
        _parent = parent;
        parent?.children.Add(this);
        if (!worldPositionStays) return;
        position = wp;
        rotation = wr;
        ls = parent is null ? ws : Vector3.div(ws, parent.lossyScale);
      });
    }
    public int childCount => children.Count;
    /// <summary>
    /// An index out of range throws the list's ArgumentOutOfRangeException here, while Unity throws
    /// its own exception saying the child is out of bounds.
    /// </summary>
    public Transform GetChild(int index) => children[index];
    public Transform Find(string name) {
      var t = this;
      foreach (var part in name.Split('/')) {
        t = t.children.Find(c => c.go.name == part);
        if (t is null) return null;
      }
      return t;
    }
    public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
  }

  public sealed class RectTransform : Transform {
    public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
    public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
    public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
    /// <summary>
    /// Here anchoredPosition is just the x and y of localPosition, with anchors, pivot and the
    /// parent's rect ignored, though Unity's RectTransform takes them into account.
    /// </summary>
    public Vector2 anchoredPosition { get => new Vector2(lp.x, lp.y); set => lp = new Vector3(value.x, value.y, lp.z); }
  }
}
