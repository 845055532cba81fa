// Stand-in for JetBlack.Common's Rational: a fraction kept in lowest terms, with a non-negative denominator.
using System;

namespace JetBlack.Common {
  public struct Rational : IEquatable<Rational> {
    public readonly long Numerator, Denominator;

    public Rational(long numerator, long denominator) {
      var gcd = Gcd(Math.Abs(numerator), Math.Abs(denominator));
      var sign = denominator < 0 ? -1 : 1;
      Numerator = sign * numerator / gcd;
      Denominator = sign * denominator / gcd;
    }

    static long Gcd(long a, long b) => b == 0 ? Math.Max(a, 1) : Gcd(b, a % b);

    public bool Equals(Rational other) => Numerator == other.Numerator && Denominator == other.Denominator;
    public override bool Equals(object obj) => obj is Rational r && Equals(r);
    public override int GetHashCode() => HashCode.Combine(Numerator, Denominator);
    public static bool operator ==(Rational a, Rational b) => a.Equals(b);
    public static bool operator !=(Rational a, Rational b) => !a.Equals(b);
    public override string ToString() => $"{Numerator}/{Denominator}";
  }
}
