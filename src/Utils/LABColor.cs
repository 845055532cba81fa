/*
 * Converts between Unity's sRGB colours and CIE L*a*b*. FromColor linearises each channel, maps it
 * to XYZ, divides by the white point and applies the cube-root curve. ToColor runs the same steps
 * backwards. Alpha passes through unchanged.
 */
using UnityEngine;

namespace game_general.Utils {
  /// <summary>
  /// A colour in CIE L*a*b* (D65 white): l is lightness 0..100.
  /// </summary>
  public struct LABColor {
    public float l, a, b, alpha;

    public LABColor(float l, float a, float b, float alpha) {
      this.l = l; this.a = a; this.b = b; this.alpha = alpha;
    }

    /// <summary>
    /// Reference white, divided out of XYZ so that pure white lands on L = 100, a = b = 0: r = g =
    /// b = 1 gives x ≈ 1, y = 1 and z ≈ 1, so f of each is about 1 and L = 116 − 16 = 100.
    /// </summary>
    const float Xn = 0.95047f, Yn = 1f, Zn = 1.08883f;

    static float toLinear(float c) => c <= 0.04045f ? c / 12.92f : Mathf.Pow((c + 0.055f) / 1.055f, 2.4f);
    static float toSrgb(float c) => c <= 0.0031308f ? c * 12.92f : 1.055f * Mathf.Pow(c, 1f / 2.4f) - 0.055f;
    /// <summary>
    /// Cube root above 216/24389, and a straight segment below it that meets the curve there, so
    /// black (t = 0) gives 16/116 and L = 0 rather than a steep slope.
    /// </summary>
    static float f(float t) => t > 216f / 24389f ? Mathf.Pow(t, 1f / 3f) : (24389f / 27f * t + 16f) / 116f;
    static float fInv(float t) => t * t * t > 216f / 24389f ? t * t * t : (116f * t - 16f) / (24389f / 27f);

    public static LABColor FromColor(Color c) {
      float r = toLinear(c.r), g = toLinear(c.g), bl = toLinear(c.b);
      var x = (0.4124f * r + 0.3576f * g + 0.1805f * bl) / Xn;
      var y = (0.2126f * r + 0.7152f * g + 0.0722f * bl) / Yn;
      var z = (0.0193f * r + 0.1192f * g + 0.9505f * bl) / Zn;
      float fx = f(x), fy = f(y), fz = f(z);
      return new LABColor(116f * fy - 16f, 500f * (fx - fy), 200f * (fy - fz), c.a);
    }

    public Color ToColor() {
      var fy = (l + 16f) / 116f;
      float x = Xn * fInv(fy + a / 500f), y = Yn * fInv(fy), z = Zn * fInv(fy - b / 200f);
      // Colours outside the sRGB gamut give negative or above-one linear values here. The
      // negatives are floored at 0 before Pow, which would give NaN for them, and Clamp01 caps the
      // rest.
      var r = 3.2406f * x - 1.5372f * y - 0.4986f * z;
      var g = -0.9689f * x + 1.8758f * y + 0.0415f * z;
      var bl = 0.0557f * x - 0.2040f * y + 1.0570f * z;
      return new Color(
        Mathf.Clamp01(toSrgb(Mathf.Max(r, 0))), Mathf.Clamp01(toSrgb(Mathf.Max(g, 0))),
        Mathf.Clamp01(toSrgb(Mathf.Max(bl, 0))), alpha
      );
    }
  }
}
