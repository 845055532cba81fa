// Stand-in for ProBuilder's pb_Object: keeps the shape's vertices and triangles and rebuilds the mesh from them.
using UnityEngine;

public class pb_Object : MonoBehaviour {
  [SerializeField] Vector3[] vertices = new Vector3[0];
  [SerializeField] int[] triangles = new int[0];

  // Gives the MeshFilter a mesh built from the stored shape when it has none; true when it had one.
  public bool Verify() {
    var filter = GetComponent<MeshFilter>();
    if (filter == null) filter = gameObject.AddComponent<MeshFilter>();
    if (filter.sharedMesh != null) return true;
    var mesh = new Mesh();
    mesh.vertices = vertices;
    mesh.triangles = triangles;
    mesh.RecalculateNormals();
    mesh.RecalculateBounds();
    filter.sharedMesh = mesh;
    return false;
  }
}
