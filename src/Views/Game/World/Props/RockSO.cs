/*
 * Builds a small cluster of random rock meshes under a given transform and animates it. generate
 * places two or three parts evenly around the centre, then turns the whole group about its up axis
 * and each part about its own axis every frame. removeParts finds those parts by the "Part" name
 * that addRock gives them.
 */
using game_general.Annotations;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using UnityEngine;

namespace game_general.Views.Game.World.Props {
  public class RockSO : ScriptableObject {
    public Mesh[] meshes;
    public Material material;
    
    public void generate(Transform parent) {
      // The int overload of Random.Range excludes 4, so count is 2 or 3.
      var count = Random.Range(2, 4);
      
      var nextAngle = Random.Range(0f, 360f);
      // Parts are spread evenly around the centre. With 3 parts each sits 120° past the last,
      // shifted by up to ±20° and placed 0.2–0.3 units out. The 2D offset lies in the XZ plane
      // with a small height jitter.
      var anglePerRock = 360f / count;

      var rotations = new Tpl<Vector3, float, Transform>[count];
      for (var i = 0; i < count; i++) {
        var mesh = meshes.random().get;
        var dist = Random.Range(0.2f, 0.3f);
        var angle = nextAngle + Random.Range(-20f, 20f);

        var angleRad = angle * Mathf.Deg2Rad;
        var offset = com.beltelor.TLPLib.Utilities.Geometry2D.AngleToVector(angleRad) * dist;
        var pos = new Vector3(offset.x, Random.Range(-0.05f, 0.05f), offset.y);
        var t = addRock(parent, mesh, pos);

        nextAngle += anglePerRock;
        // Each part keeps its own random spin axis and a speed of 5–10 degrees per second for the
        // per-frame callback below.
        rotations[i] = F.t(Random.onUnitSphere, Random.Range(5f, 10f), t);
      }

      // The group turns at 2–15 degrees per second, in a direction randomSign picks.
      var rotation = Random.Range(2f, 15f) * randomSign();
      com.beltelor.TLPLib.Concurrent.ASync.EveryFrame(() => {
        // These checks use Unity's overloaded bool test, which is false for destroyed objects.
        if (!parent) return false;
        parent.Rotate(Vector3.up, rotation * Time.deltaTime);
        for (var i = 0; i < rotations.Length; i++) { 
          if (!rotations[i]._3) return false;
          rotations[i]._3.Rotate(rotations[i]._1, rotations[i]._2 * Time.deltaTime);
        }
        // Returning true keeps the callback running; it stops once the parent or a rock is
        // destroyed.
        return true;
      });
    }

    /// <summary>
    /// Destroys the parts that generate added under parent; their spin stops with them.
    /// </summary>
    public static void removeParts(Transform parent) {
      // Object.Destroy is deferred to the end of the frame, so the children stay in place while
      // the loop walks them.
      foreach (Transform t in parent) if (t.name == "Part") Destroy(t.gameObject);
    }

    static int randomSign() { return Random.Range(0, 2) * 2 - 1; }

    /// <summary>
    /// Each part uses the shared mesh and material assets, with a random scale of 0.5–1 and a
    /// random orientation set in world space.
    /// </summary>
    Transform addRock(Transform parent, Mesh mesh, Vector3 pos) {
      var go = new GameObject("Part").setParent(parent, false);
      var t = go.transform;
      var meshF = go.AddComponent<MeshFilter>();
      meshF.sharedMesh = mesh;
      var meshR = go.AddComponent<MeshRenderer>();
      meshR.sharedMaterial = material;
      t.localPosition = pos;
      t.localScale = Vector3.one * Random.Range(0.5f, 1f);
      t.rotation = Quaternion.LookRotation(Random.onUnitSphere, Random.onUnitSphere);

      return t;
    }
  }
}
