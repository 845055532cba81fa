// Stand-in for the Unity engine API: rendering, audio, particle, animator, camera, canvas and collider components; they hold what is set on them (cameras and colliders also compute their mappings and ray hits).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
  /// <summary>
  /// Renderers and mesh filters give out their own copy of the shared material or mesh the first
  /// time material or mesh is read, and Mesh copies its arrays on every get and set. Camera maps
  /// points through a perspective or orthographic projection sized by Screen, and Collider.Raycast
  /// tests the ray against a box in the collider's local space.
  /// </summary>
  public class Renderer : Component {
    Material _material;
    [NonSerialized] bool instanced;
    [NonSerialized] MaterialPropertyBlock block;
    public bool enabled { get; set; } = true;
    public Material sharedMaterial { get => _material; set { _material = value; instanced = false; } }
    // Reading material gives this renderer its own copy of the shared one, as the engine does.
    public Material material {
      get {
        if (!instanced && _material is not null) _material = new Material(_material) { name = _material.name + " (Instance)" };
        instanced = true;
        return _material;
      }
      set { _material = value; instanced = true; }
    }
    public void SetPropertyBlock(MaterialPropertyBlock properties) { block = properties is null ? null : new MaterialPropertyBlock(properties); }
  }
  public class MeshRenderer : Renderer { }
  public class TrailRenderer : Renderer { }

  public class MeshFilter : Component {
    Mesh _mesh;
    [NonSerialized] bool instanced;
    public Mesh sharedMesh { get => _mesh; set { _mesh = value; instanced = false; } }
    public Mesh mesh {
      get {
        if (!instanced && _mesh is not null) { _mesh = (Mesh)_mesh.cloneAsset(); _mesh.name += " Instance"; }
        _mesh ??= new Mesh();
        instanced = true;
        return _mesh;
      }
      set { _mesh = value; instanced = true; }
    }
  }

  public sealed class Mesh : Object {
    Vector3[] _vertices = new Vector3[0], _normals = new Vector3[0];
    Vector2[] _uv = new Vector2[0];
    int[] _triangles = new int[0];
    public Bounds bounds { get; private set; }
    public Vector3[] vertices { get => (Vector3[])_vertices.Clone(); set => _vertices = (Vector3[])value.Clone(); }
    public Vector3[] normals { get => (Vector3[])_normals.Clone(); set => _normals = (Vector3[])value.Clone(); }
    public Vector2[] uv { get => (Vector2[])_uv.Clone(); set => _uv = (Vector2[])value.Clone(); }
    /// <summary>
    /// Assigning triangles leaves bounds as they were, unlike Unity, which recalculates bounds on
    /// this assignment.
    /// </summary>
    public int[] triangles { get => (int[])_triangles.Clone(); set => _triangles = (int[])value.Clone(); }
    public void Clear() { _vertices = new Vector3[0]; _normals = new Vector3[0]; _uv = new Vector2[0]; _triangles = new int[0]; bounds = default; }
    public void RecalculateBounds() {
      if (_vertices.Length == 0) { bounds = default; return; }
      Vector3 lo = _vertices[0], hi = _vertices[0];
      foreach (var v in _vertices) {
        lo = new Vector3(Mathf.Min(lo.x, v.x), Mathf.Min(lo.y, v.y), Mathf.Min(lo.z, v.z));
        hi = new Vector3(Mathf.Max(hi.x, v.x), Mathf.Max(hi.y, v.y), Mathf.Max(hi.z, v.z));
      }
      bounds = new Bounds((lo + hi) * 0.5f, hi - lo);
    }
    public void RecalculateNormals() {
      var n = new Vector3[_vertices.Length];
      for (var i = 0; i + 2 < _triangles.Length; i += 3) {
        int a = _triangles[i], b = _triangles[i + 1], c = _triangles[i + 2];
        var f = Vector3.Cross(_vertices[b] - _vertices[a], _vertices[c] - _vertices[a]);
        n[a] += f; n[b] += f; n[c] += f;
      }
      _normals = n.Select(v => v.normalized).ToArray();
    }
    internal override Object cloneAsset() => (Object)MemberwiseClone();
  }

  public class Material : Object {
    readonly Dictionary<string, object> props = new Dictionary<string, object> { ["_Color"] = Color.white, ["_MainTex"] = null };
    public int renderQueue { get; set; } = 2000;
    public Vector2 mainTextureOffset { get; set; }
    public Vector2 mainTextureScale { get; set; } = new Vector2(1f, 1f);
    public Material() { }
    public Material(Material source) {
      name = source.name; renderQueue = source.renderQueue;
      mainTextureOffset = source.mainTextureOffset; mainTextureScale = source.mainTextureScale;
      props = new Dictionary<string, object>(source.props);
    }
    internal override Object cloneAsset() => new Material(this);
    public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
    public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
    /// <summary>
    /// Gives true for _Color, _MainTex and any name set through this class, unlike Unity, where the
    /// material's shader decides which properties exist.
    /// </summary>
    public bool HasProperty(string propertyName) => props.ContainsKey(propertyName);
    T get<T>(string n) => props.TryGetValue(n, out var v) && v is T t ? t : default;
    public Color GetColor(string propertyName) => get<Color>(propertyName);
    public void SetColor(string propertyName, Color color) => props[propertyName] = color;
    public float GetFloat(string propertyName) => get<float>(propertyName);
    public void SetFloat(string propertyName, float value) => props[propertyName] = value;
    public Texture GetTexture(string propertyName) => get<Texture>(propertyName);
    public void SetTexture(string propertyName, Texture value) => props[propertyName] = value;
  }

  public sealed class MaterialPropertyBlock {
    internal readonly Dictionary<string, object> values = new Dictionary<string, object>();
    public MaterialPropertyBlock() { }
    internal MaterialPropertyBlock(MaterialPropertyBlock other) { values = new Dictionary<string, object>(other.values); }
    public void Clear() => values.Clear();
    public void AddFloat(string name, float value) => values[name] = value;
    public void AddColor(string name, Color value) => values[name] = value;
    public void SetFloat(string name, float value) => values[name] = value;
    public void SetColor(string name, Color value) => values[name] = value;
    public void SetTexture(string name, Texture value) => values[name] = value;
  }

  public enum TextureFormat { RGBA32 = 4, ARGB32 = 5 }
  public enum TextureWrapMode { Repeat, Clamp }
  public enum FilterMode { Point, Bilinear, Trilinear }
  public class Texture : Object {
    public int width { get; protected set; }
    public int height { get; protected set; }
    public TextureWrapMode wrapMode { get; set; }
    public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
    public int anisoLevel { get; set; } = 1;
  }
  public sealed class Texture2D : Texture {
    Color32[] pixels;
    public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
    public Texture2D(int width, int height, TextureFormat format, bool mipmap) { this.width = width; this.height = height; pixels = new Color32[width * height]; }
    public void SetPixels32(Color32[] colors) => pixels = (Color32[])colors.Clone();
    public void Apply() { }
    internal override Object cloneAsset() { var t = (Texture2D)MemberwiseClone(); t.pixels = (Color32[])pixels.Clone(); return t; }
  }
  public sealed class Sprite : Object { }

  public sealed class AudioClip : Object {
    public float length { get; set; }
  }
  public sealed class AudioSource : Behaviour {
    public AudioClip clip { get; set; }
    public float volume { get; set; } = 1f;
    public bool loop { get; set; }
    public float time { get; set; }
    public bool isPlaying { get; private set; }
    /// <summary>
    /// isPlaying stays true until Stop, even after the clip's length has passed, unlike Unity,
    /// where a clip that does not loop ends by itself.
    /// </summary>
    public void Play() => isPlaying = clip is not null;
    public void Stop() => isPlaying = false;
    /// <summary>
    /// The body is empty and no sound plays, unlike Unity, which plays the clip once.
    /// </summary>
    public void PlayOneShot(AudioClip clip, float volumeScale = 1f) { }
  }

  // Cameras map between world, viewport and screen points with a real perspective (or orthographic) projection over the whole screen.
  public sealed class Camera : Behaviour {
    public float fieldOfView { get; set; } = 60f;
    public bool orthographic { get; set; }
    public float orthographicSize { get; set; } = 5f;
    public float nearClipPlane { get; set; } = 0.3f;
    public float farClipPlane { get; set; } = 1000f;
    /// <summary>
    /// Read-only and always taken from Screen, unlike Unity, where aspect can also be set.
    /// </summary>
    public float aspect => (float)Screen.width / Screen.height;
    public static Camera main => EngineHost.objects.Where(g => g.tag == "MainCamera" && g.activeInHierarchy)
      .Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c is not null && c.enabled);
    public static Camera current => null;

    float tanHalf => Mathf.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
    public Vector3 WorldToViewportPoint(Vector3 position) {
      var l = Quaternion.Inverse(transform.rotation) * (position - transform.position);
      if (orthographic) return new Vector3(l.x / (orthographicSize * aspect) * 0.5f + 0.5f, l.y / orthographicSize * 0.5f + 0.5f, l.z);
      return new Vector3(l.x / (l.z * tanHalf * aspect) * 0.5f + 0.5f, l.y / (l.z * tanHalf) * 0.5f + 0.5f, l.z);
    }
    public Vector3 ViewportToWorldPoint(Vector3 position) {
      float vx = position.x * 2f - 1f, vy = position.y * 2f - 1f, z = position.z;
      var l = orthographic
        ? new Vector3(vx * orthographicSize * aspect, vy * orthographicSize, z)
        : new Vector3(vx * tanHalf * aspect * z, vy * tanHalf * z, z);
      return transform.position + transform.rotation * l;
    }
    public Vector3 WorldToScreenPoint(Vector3 position) { var v = WorldToViewportPoint(position); return new Vector3(v.x * Screen.width, v.y * Screen.height, v.z); }
    public Vector3 ScreenToWorldPoint(Vector3 position) => ViewportToWorldPoint(new Vector3(position.x / Screen.width, position.y / Screen.height, position.z));
    public Ray ScreenPointToRay(Vector3 position) {
      var near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
      return new Ray(near, orthographic ? transform.forward : near - transform.position);
    }
  }

  public sealed class Canvas : Behaviour {
    public string sortingLayerName { get; set; } = "Default";
  }
  public sealed class CanvasGroup : Component {
    public float alpha { get; set; } = 1f;
    public bool interactable { get; set; } = true;
  }

  public class Animator : Behaviour {
    [NonSerialized] readonly Dictionary<int, object> parameters = new Dictionary<int, object>();
    [NonSerialized] readonly HashSet<int> triggers = new HashSet<int>();
    public static int StringToHash(string name) { unchecked { var h = 2166136261u; foreach (var c in name) h = (h ^ c) * 16777619u; return (int)h; } }
    public void SetBool(int id, bool value) => parameters[id] = value;
    public bool GetBool(int id) => parameters.TryGetValue(id, out var v) && v is bool b && b;
    /// <summary>
    /// Bools and triggers are only stored, and no state machine advances on them, unlike Unity's
    /// Animator.
    /// </summary>
    public void SetTrigger(string name) => triggers.Add(StringToHash(name));
  }

  public sealed class ParticleSystem : Component {
    public struct Particle {
      public Vector3 position { get; set; }
      public Color32 color { get; set; }
      public float size { get; set; }
      public uint randomSeed { get; set; }
      public float startLifetime { get; set; }
      public float lifetime { get; set; }
    }
    Particle[] particles = new Particle[0];
    public int maxParticles { get; set; } = 1000;
    public bool isPlaying { get; private set; }
    public float time { get; set; }
    public int GetParticles(Particle[] dest) { var n = Math.Min(dest.Length, particles.Length); Array.Copy(particles, dest, n); return n; }
    public void SetParticles(Particle[] src, int size) { particles = new Particle[Math.Min(size, maxParticles)]; Array.Copy(src, particles, particles.Length); }
    IEnumerable<ParticleSystem> all(bool withChildren) => withChildren ? GetComponentsInChildren<ParticleSystem>() : new[] { this };
    public void Play(bool withChildren = true) { foreach (var p in all(withChildren)) p.isPlaying = true; }
    public void Stop(bool withChildren = true) { foreach (var p in all(withChildren)) p.isPlaying = false; }
    public void Clear(bool withChildren = true) { foreach (var p in all(withChildren)) p.particles = new Particle[0]; }
  }

  public struct RaycastHit {
    public Vector3 point { get; set; }
    public Vector3 normal { get; set; }
    public float distance { get; set; }
    public Collider collider { get; set; }
    public Transform transform => collider?.transform;
  }
  public class Collider : Component {
    public bool enabled { get; set; } = true;
    internal virtual Bounds localBounds => new Bounds(Vector3.zero, Vector3.zero);
    // Hits the collider's box in its local space, so rotated and scaled colliders are exact.
    public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) {
      hitInfo = default;
      if (!enabled || !go.activeInHierarchy) return false;
      var o = transform.InverseTransformPoint(ray.origin);
      var d = transform.InverseTransformPoint(ray.origin + ray.direction) - o;
      if (!localBounds.IntersectRay(new Ray(o, d), out var ld)) return false;
      var p = transform.TransformPoint(o + d.normalized * ld);
      var dist = Vector3.Distance(ray.origin, p);
      if (dist > maxDistance) return false;
      // The normal is the reversed ray direction, unlike Unity, which gives the normal of the
      // surface that was hit.
      hitInfo = new RaycastHit { point = p, distance = dist, collider = this, normal = -ray.direction };
      return true;
    }
  }
  public class BoxCollider : Collider {
    public Vector3 center { get; set; }
    public Vector3 size { get; set; } = new Vector3(1f, 1f, 1f);
    internal override Bounds localBounds => new Bounds(center, size);
  }

  public static class Gizmos {
    public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
    public static void DrawWireCube(Vector3 center, Vector3 size) { }
  }
  public static class Graphics {
    public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera = null, int submeshIndex = 0,
      MaterialPropertyBlock properties = null, bool castShadows = true, bool receiveShadows = true) { }
  }
}
