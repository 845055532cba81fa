/*
 * Draws an outline by rendering a welded copy of this object's mesh with strokeMaterial. OnEnable
 * asks StrokeCache for the welded mesh, and one future is shared per source mesh.
 * OnWillRenderObject raises render once that mesh exists and the object is about to render.
 * LateUpdate then draws once and lowers the flag. Outline thickness comes from the camera's
 * height, eased over time, so Start or init must provide camera before LateUpdate draws.
 */
using System.Collections.Generic;
using System.Diagnostics;
using com.beltelor.TLPLib.Annotations;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using UnityEngine;

namespace game_general.Utils.Behaviours {
  public class Stroke : MonoBehaviour {
    [SerializeField]
    Material strokeMaterial;
    [SerializeField]
    float offset = 1;
    [SerializeField]
    Mesh strokeMesh;
    /// <summary>
    /// The eased width from the last frame, used as the start point for MoveTowards.
    /// </summary>
    float previousWidth = 0;
    [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
    Transform _camera;
    public Color color;
    bool render;

    /// <summary>
    /// Set in <see cref="init"/> call or defaults to Camera.main on start
    /// </summary>
    public Transform camera {
      get { return _camera; }
      private set { _camera = value; }
    }

    MaterialPropertyBlock _block;

    MaterialPropertyBlock block {
      get { return _block ?? (_block = new MaterialPropertyBlock()); }
    }

    /// <summary>
    /// Sets the <see cref="camera"/>.
    /// </summary>
    public void init(Transform camera) {
      this.camera = camera;
    }

    [UsedImplicitly]
    void Start() {
      if (!camera) {
        Log.warn(
          $"[{gameObject}|{this}] camera transform not set. Defaulting to Camera.main"
        );
        camera = Camera.main.transform;
      }
    }

    [UsedImplicitly]
    void OnEnable() {

      // A serialized strokeMesh skips the weld entirely.
      if (strokeMesh == null) {
        var meshFilter = GetComponent<MeshFilter>();
        if (meshFilter == null) return;

        var sharedMesh = meshFilter.sharedMesh;
        if (sharedMesh == null) {
          // With no shared mesh yet, pb_Object is asked to Verify and sharedMesh is read again.
          GetComponent<pb_Object>().Verify();
          sharedMesh = meshFilter.sharedMesh;
        }

        if (sharedMesh == null) return;

        // Until the welded mesh arrives, strokeMesh is null and nothing is drawn.
        StrokeCache.getMeshAsync(sharedMesh).onSuccess(m => strokeMesh = m);
      }
    }

    [UsedImplicitly]
    void LateUpdate() {
      if (!render) return;

      var w = outlineWidth();
      // A width of exactly 0 draws nothing, for example after easing back down with the camera at
      // or below height 3.
      if (w != 0f) {
        block.Clear();
        block.AddColor("_Color", color);
        block.AddFloat("_Outline", w * offset * 0.0025f);

        Graphics.DrawMesh(
          strokeMesh,
          transform.localToWorldMatrix,
          strokeMaterial,
          0,
          null,
          0,
          block
        );
      }

      // Lowered so the next frame draws only if OnWillRenderObject fires again.
      render = false;
    }

    float outlineWidth() {
      // Camera heights of 3 or below count as 0. The result moves at most 25 units per second.
      // Example: from 0 toward a height of 10 with deltaTime 0.02, it becomes 0.5, so _Outline is
      // 0.5 × offset × 0.0025.
      var height = camera.position.y > 3 ? camera.position.y : 0;
      height = Mathf.MoveTowards(previousWidth, height, Time.deltaTime * 25);
      previousWidth = height;
      return height;
    }

    [UsedImplicitly]
    void OnWillRenderObject() {
      if (strokeMesh != null) render = true;
    }
  }

  static class StrokeCache {
    /// <summary>
    /// Static list shared by every Stroke that pairs a source mesh with the future of its welded
    /// mesh.
    /// </summary>
    static List<Tpl<Mesh, Future<Mesh>>> list = new List<Tpl<Mesh, Future<Mesh>>>();

    public static Future<Mesh> getMeshAsync(Mesh source) {
      Future<Mesh> found = null;
      // Walks backwards so RemoveAt does not skip entries. Pairs whose source mesh compares to
      // null, as a destroyed Unity object does, are dropped.
      for (var i = list.Count - 1; 0 <= i; i--) {
        var pair = list[i];
        var k = pair._1;
        if (k == null) list.RemoveAt(i);
        else {
          // Only the first match is kept, which is the one nearest the end of the list.
          if (found == null && k == source) {
            found = pair._2;
          }
        }
      }

      if (found == null) {
        Log.info("[Stroke] Generating mesh");
        var promise =
          Future.a<Mesh>(
            p => {
              // Welding reads and creates meshes, which Unity allows only on the main thread.
              p.completeSuccess(MeshTools.AutoWeld(source, 1e-6f, 5f));
            }
          );
        // The future is cached, so later requests share a single weld.
        list.Add(F.t(source, promise));
        found = promise;
      }
      else {
        Log.info("[Stroke] Reusing mesh");
      }

      return found;
    }
  }
}
