// Replacement for com.beltelor.TLPLib (functional core), written from the project's calls.
using System;
using System.Collections.Generic;

namespace com.beltelor.TLPLib.Functional {
  public delegate R Fn<out R>();
  public delegate void Act();
  public delegate R Fn<in P1, out R>(P1 p1);
  public delegate void Act<in P1>(P1 p1);
  public delegate R Fn<in P1, in P2, out R>(P1 p1, P2 p2);
  public delegate void Act<in P1, in P2>(P1 p1, P2 p2);
  public delegate R Fn<in P1, in P2, in P3, out R>(P1 p1, P2 p2, P3 p3);
  public delegate void Act<in P1, in P2, in P3>(P1 p1, P2 p2, P3 p3);
  public delegate R Fn<in P1, in P2, in P3, in P4, out R>(P1 p1, P2 p2, P3 p3, P4 p4);
  public delegate void Act<in P1, in P2, in P3, in P4>(P1 p1, P2 p2, P3 p3, P4 p4);
  public delegate R Fn<in P1, in P2, in P3, in P4, in P5, out R>(P1 p1, P2 p2, P3 p3, P4 p4, P5 p5);
  public delegate void Act<in P1, in P2, in P3, in P4, in P5>(P1 p1, P2 p2, P3 p3, P4 p4, P5 p5);
  public delegate R Fn<in P1, in P2, in P3, in P4, in P5, in P6, out R>(P1 p1, P2 p2, P3 p3, P4 p4, P5 p5, P6 p6);
  public delegate void Act<in P1, in P2, in P3, in P4, in P5, in P6>(P1 p1, P2 p2, P3 p3, P4 p4, P5 p5, P6 p6);
  public delegate R Fn<in P1, in P2, in P3, in P4, in P5, in P6, in P7, out R>(P1 p1, P2 p2, P3 p3, P4 p4, P5 p5, P6 p6, P7 p7);
  public delegate void Act<in P1, in P2, in P3, in P4, in P5, in P6, in P7>(P1 p1, P2 p2, P3 p3, P4 p4, P5 p5, P6 p6, P7 p7);

  public readonly struct Tpl<P1> : IEquatable<Tpl<P1>> {
    public readonly P1 _1;
    public Tpl(P1 p1) { _1 = p1; }
    public bool Equals(Tpl<P1> o) => EqualityComparer<P1>.Default.Equals(_1, o._1);
    public override bool Equals(object o) => o is Tpl<P1> t && Equals(t);
    public override int GetHashCode() { var h = new HashCode(); h.Add(_1); return h.ToHashCode(); }
    public static bool operator ==(Tpl<P1> a, Tpl<P1> b) => a.Equals(b);
    public static bool operator !=(Tpl<P1> a, Tpl<P1> b) => !a.Equals(b);
    public override string ToString() => $"({_1})";
    public R ua<R>(Fn<P1, R> f) => f(_1);
    public void ua(Act<P1> f) => f(_1);
  }
  public readonly struct Tpl<P1, P2> : IEquatable<Tpl<P1, P2>> {
    public readonly P1 _1;
    public readonly P2 _2;
    public Tpl(P1 p1, P2 p2) { _1 = p1; _2 = p2; }
    public bool Equals(Tpl<P1, P2> o) => EqualityComparer<P1>.Default.Equals(_1, o._1) && EqualityComparer<P2>.Default.Equals(_2, o._2);
    public override bool Equals(object o) => o is Tpl<P1, P2> t && Equals(t);
    public override int GetHashCode() { var h = new HashCode(); h.Add(_1); h.Add(_2); return h.ToHashCode(); }
    public static bool operator ==(Tpl<P1, P2> a, Tpl<P1, P2> b) => a.Equals(b);
    public static bool operator !=(Tpl<P1, P2> a, Tpl<P1, P2> b) => !a.Equals(b);
    public override string ToString() => $"({_1},{_2})";
    public R ua<R>(Fn<P1, P2, R> f) => f(_1, _2);
    public void ua(Act<P1, P2> f) => f(_1, _2);
  }
  public readonly struct Tpl<P1, P2, P3> : IEquatable<Tpl<P1, P2, P3>> {
    public readonly P1 _1;
    public readonly P2 _2;
    public readonly P3 _3;
    public Tpl(P1 p1, P2 p2, P3 p3) { _1 = p1; _2 = p2; _3 = p3; }
    public bool Equals(Tpl<P1, P2, P3> o) => EqualityComparer<P1>.Default.Equals(_1, o._1) && EqualityComparer<P2>.Default.Equals(_2, o._2) && EqualityComparer<P3>.Default.Equals(_3, o._3);
    public override bool Equals(object o) => o is Tpl<P1, P2, P3> t && Equals(t);
    public override int GetHashCode() { var h = new HashCode(); h.Add(_1); h.Add(_2); h.Add(_3); return h.ToHashCode(); }
    public static bool operator ==(Tpl<P1, P2, P3> a, Tpl<P1, P2, P3> b) => a.Equals(b);
    public static bool operator !=(Tpl<P1, P2, P3> a, Tpl<P1, P2, P3> b) => !a.Equals(b);
    public override string ToString() => $"({_1},{_2},{_3})";
    public R ua<R>(Fn<P1, P2, P3, R> f) => f(_1, _2, _3);
    public void ua(Act<P1, P2, P3> f) => f(_1, _2, _3);
  }
  public readonly struct Tpl<P1, P2, P3, P4> : IEquatable<Tpl<P1, P2, P3, P4>> {
    public readonly P1 _1;
    public readonly P2 _2;
    public readonly P3 _3;
    public readonly P4 _4;
    public Tpl(P1 p1, P2 p2, P3 p3, P4 p4) { _1 = p1; _2 = p2; _3 = p3; _4 = p4; }
    public bool Equals(Tpl<P1, P2, P3, P4> o) => EqualityComparer<P1>.Default.Equals(_1, o._1) && EqualityComparer<P2>.Default.Equals(_2, o._2) && EqualityComparer<P3>.Default.Equals(_3, o._3) && EqualityComparer<P4>.Default.Equals(_4, o._4);
    public override bool Equals(object o) => o is Tpl<P1, P2, P3, P4> t && Equals(t);
    public override int GetHashCode() { var h = new HashCode(); h.Add(_1); h.Add(_2); h.Add(_3); h.Add(_4); return h.ToHashCode(); }
    public static bool operator ==(Tpl<P1, P2, P3, P4> a, Tpl<P1, P2, P3, P4> b) => a.Equals(b);
    public static bool operator !=(Tpl<P1, P2, P3, P4> a, Tpl<P1, P2, P3, P4> b) => !a.Equals(b);
    public override string ToString() => $"({_1},{_2},{_3},{_4})";
    public R ua<R>(Fn<P1, P2, P3, P4, R> f) => f(_1, _2, _3, _4);
    public void ua(Act<P1, P2, P3, P4> f) => f(_1, _2, _3, _4);
  }
  public readonly struct Tpl<P1, P2, P3, P4, P5> : IEquatable<Tpl<P1, P2, P3, P4, P5>> {
    public readonly P1 _1;
    public readonly P2 _2;
    public readonly P3 _3;
    public readonly P4 _4;
    public readonly P5 _5;
    public Tpl(P1 p1, P2 p2, P3 p3, P4 p4, P5 p5) { _1 = p1; _2 = p2; _3 = p3; _4 = p4; _5 = p5; }
    public bool Equals(Tpl<P1, P2, P3, P4, P5> o) => EqualityComparer<P1>.Default.Equals(_1, o._1) && EqualityComparer<P2>.Default.Equals(_2, o._2) && EqualityComparer<P3>.Default.Equals(_3, o._3) && EqualityComparer<P4>.Default.Equals(_4, o._4) && EqualityComparer<P5>.Default.Equals(_5, o._5);
    public override bool Equals(object o) => o is Tpl<P1, P2, P3, P4, P5> t && Equals(t);
    public override int GetHashCode() { var h = new HashCode(); h.Add(_1); h.Add(_2); h.Add(_3); h.Add(_4); h.Add(_5); return h.ToHashCode(); }
    public static bool operator ==(Tpl<P1, P2, P3, P4, P5> a, Tpl<P1, P2, P3, P4, P5> b) => a.Equals(b);
    public static bool operator !=(Tpl<P1, P2, P3, P4, P5> a, Tpl<P1, P2, P3, P4, P5> b) => !a.Equals(b);
    public override string ToString() => $"({_1},{_2},{_3},{_4},{_5})";
    public R ua<R>(Fn<P1, P2, P3, P4, P5, R> f) => f(_1, _2, _3, _4, _5);
    public void ua(Act<P1, P2, P3, P4, P5> f) => f(_1, _2, _3, _4, _5);
  }
  public readonly struct Tpl<P1, P2, P3, P4, P5, P6> : IEquatable<Tpl<P1, P2, P3, P4, P5, P6>> {
    public readonly P1 _1;
    public readonly P2 _2;
    public readonly P3 _3;
    public readonly P4 _4;
    public readonly P5 _5;
    public readonly P6 _6;
    public Tpl(P1 p1, P2 p2, P3 p3, P4 p4, P5 p5, P6 p6) { _1 = p1; _2 = p2; _3 = p3; _4 = p4; _5 = p5; _6 = p6; }
    public bool Equals(Tpl<P1, P2, P3, P4, P5, P6> o) => EqualityComparer<P1>.Default.Equals(_1, o._1) && EqualityComparer<P2>.Default.Equals(_2, o._2) && EqualityComparer<P3>.Default.Equals(_3, o._3) && EqualityComparer<P4>.Default.Equals(_4, o._4) && EqualityComparer<P5>.Default.Equals(_5, o._5) && EqualityComparer<P6>.Default.Equals(_6, o._6);
    public override bool Equals(object o) => o is Tpl<P1, P2, P3, P4, P5, P6> t && Equals(t);
    public override int GetHashCode() { var h = new HashCode(); h.Add(_1); h.Add(_2); h.Add(_3); h.Add(_4); h.Add(_5); h.Add(_6); return h.ToHashCode(); }
    public static bool operator ==(Tpl<P1, P2, P3, P4, P5, P6> a, Tpl<P1, P2, P3, P4, P5, P6> b) => a.Equals(b);
    public static bool operator !=(Tpl<P1, P2, P3, P4, P5, P6> a, Tpl<P1, P2, P3, P4, P5, P6> b) => !a.Equals(b);
    public override string ToString() => $"({_1},{_2},{_3},{_4},{_5},{_6})";
    public R ua<R>(Fn<P1, P2, P3, P4, P5, P6, R> f) => f(_1, _2, _3, _4, _5, _6);
    public void ua(Act<P1, P2, P3, P4, P5, P6> f) => f(_1, _2, _3, _4, _5, _6);
  }
  public readonly struct Tpl<P1, P2, P3, P4, P5, P6, P7> : IEquatable<Tpl<P1, P2, P3, P4, P5, P6, P7>> {
    public readonly P1 _1;
    public readonly P2 _2;
    public readonly P3 _3;
    public readonly P4 _4;
    public readonly P5 _5;
    public readonly P6 _6;
    public readonly P7 _7;
    public Tpl(P1 p1, P2 p2, P3 p3, P4 p4, P5 p5, P6 p6, P7 p7) { _1 = p1; _2 = p2; _3 = p3; _4 = p4; _5 = p5; _6 = p6; _7 = p7; }
    public bool Equals(Tpl<P1, P2, P3, P4, P5, P6, P7> o) => EqualityComparer<P1>.Default.Equals(_1, o._1) && EqualityComparer<P2>.Default.Equals(_2, o._2) && EqualityComparer<P3>.Default.Equals(_3, o._3) && EqualityComparer<P4>.Default.Equals(_4, o._4) && EqualityComparer<P5>.Default.Equals(_5, o._5) && EqualityComparer<P6>.Default.Equals(_6, o._6) && EqualityComparer<P7>.Default.Equals(_7, o._7);
    public override bool Equals(object o) => o is Tpl<P1, P2, P3, P4, P5, P6, P7> t && Equals(t);
    public override int GetHashCode() { var h = new HashCode(); h.Add(_1); h.Add(_2); h.Add(_3); h.Add(_4); h.Add(_5); h.Add(_6); h.Add(_7); return h.ToHashCode(); }
    public static bool operator ==(Tpl<P1, P2, P3, P4, P5, P6, P7> a, Tpl<P1, P2, P3, P4, P5, P6, P7> b) => a.Equals(b);
    public static bool operator !=(Tpl<P1, P2, P3, P4, P5, P6, P7> a, Tpl<P1, P2, P3, P4, P5, P6, P7> b) => !a.Equals(b);
    public override string ToString() => $"({_1},{_2},{_3},{_4},{_5},{_6},{_7})";
    public R ua<R>(Fn<P1, P2, P3, P4, P5, P6, P7, R> f) => f(_1, _2, _3, _4, _5, _6, _7);
    public void ua(Act<P1, P2, P3, P4, P5, P6, P7> f) => f(_1, _2, _3, _4, _5, _6, _7);
  }

  public static partial class F {
    public static Tpl<P1> t<P1>(P1 p1) => new Tpl<P1>(p1);
    public static Tpl<P1, P2> t<P1, P2>(P1 p1, P2 p2) => new Tpl<P1, P2>(p1, p2);
    public static Tpl<P1, P2, P3> t<P1, P2, P3>(P1 p1, P2 p2, P3 p3) => new Tpl<P1, P2, P3>(p1, p2, p3);
    public static Tpl<P1, P2, P3, P4> t<P1, P2, P3, P4>(P1 p1, P2 p2, P3 p3, P4 p4) => new Tpl<P1, P2, P3, P4>(p1, p2, p3, p4);
    public static Tpl<P1, P2, P3, P4, P5> t<P1, P2, P3, P4, P5>(P1 p1, P2 p2, P3 p3, P4 p4, P5 p5) => new Tpl<P1, P2, P3, P4, P5>(p1, p2, p3, p4, p5);
    public static Tpl<P1, P2, P3, P4, P5, P6> t<P1, P2, P3, P4, P5, P6>(P1 p1, P2 p2, P3 p3, P4 p4, P5 p5, P6 p6) => new Tpl<P1, P2, P3, P4, P5, P6>(p1, p2, p3, p4, p5, p6);
    public static Tpl<P1, P2, P3, P4, P5, P6, P7> t<P1, P2, P3, P4, P5, P6, P7>(P1 p1, P2 p2, P3 p3, P4 p4, P5 p5, P6 p6, P7 p7) => new Tpl<P1, P2, P3, P4, P5, P6, P7>(p1, p2, p3, p4, p5, p6, p7);
  }
}
