/*
 * Callback type that receives a position, a vertex data array and a weights array, and returns an
 * object.
 */
using UnityEngine;

namespace LibTessDotNet {
  public delegate object CombineCallback(
    Vector3 position, object[] data, float[] weights);
}
