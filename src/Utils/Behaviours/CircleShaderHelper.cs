/*
 * Scales this object and feeds the ring parameters to the renderer's shader through a
 * MaterialPropertyBlock that every instance shares. Example: size 1, width 1 and centerLine 0.5
 * give a scale of 3, _Add 0.125 and _ScaleTexture 0.75.
 */
using UnityEngine;

namespace game_general.Utils.Behaviours {
  public class CircleShaderHelper : MonoBehaviour {

    public Color color = Color.white;
    public Color multColor = Color.white;
    public float size = 1f;
    public float width = 1f;
    public float centerLine = 0.5f;

    /// <summary>
    /// Static, so one block is reused by every instance.
    /// </summary>
    private static MaterialPropertyBlock _block;
    private static MaterialPropertyBlock block {
      get {
        if (_block == null) {
          _block = new MaterialPropertyBlock();
        }
        return _block;
      }
    }

    public void refresh() {
      var total = size + width * 2f;
      transform.localScale = Vector3.one * total;
      var s = (1f - centerLine) / 2f;
      var t = s / width;
      var a = (centerLine - size * t) / 2f;
      t *= total;

      // Cleared so that values from an earlier caller do not carry over.
      block.Clear();
      block.AddFloat("_Add", a);
      block.AddFloat("_ScaleTexture", t);
      block.AddColor("_Color", color);
      block.AddColor("_MultColor", multColor);
      GetComponent<Renderer>().SetPropertyBlock(block);
    }
  }
}
