// Replacement for com.beltelor.TLPLib (functional core), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace com.beltelor.TLPLib.Functional {
  public struct Unit : IEquatable<Unit> {
    public static readonly Unit _ = new Unit();
    public bool Equals(Unit o) => true;
    public override bool Equals(object o) => o is Unit;
    public override int GetHashCode() => 0;
    public override string ToString() => "Unit";
  }

  public sealed class None {
    public static readonly None _ = new None();
    None() { }
    public override string ToString() => "None";
  }

  public struct Option<A> : IEquatable<Option<A>> {
    public static Option<A> None => default;

    readonly A value;
    public readonly bool isSome;

    public Option(A value) { this.value = value; isSome = true; }

    public bool isDefined => isSome;
    public bool isEmpty => !isSome;
    public A get => isSome ? value : throw new IllegalStateException("Option#get on None");
    public IEnumerable<A> asEnum { get { if (isSome) yield return value; } }

    public A getOrElse(A a) => isSome ? value : a;
    public A getOrElse(Fn<A> a) => isSome ? value : a();
    public B fold<B>(B none, Fn<A, B> some) => isSome ? some(value) : none;
    public B fold<B>(Fn<B> none, Fn<A, B> some) => isSome ? some(value) : none();
    public void voidFold(Act ifNone, Act<A> ifSome) { if (isSome) ifSome(value); else ifNone(); }
    public Option<B> map<B>(Fn<A, B> f) => isSome ? new Option<B>(f(value)) : default;
    public Option<B> flatMap<B>(Fn<A, Option<B>> f) => isSome ? f(value) : default;
    public Option<A> filter(Fn<A, bool> p) => isSome && p(value) ? this : default;
    public void each(Act<A> f) { if (isSome) f(value); }
    public bool exists(Fn<A, bool> p) => isSome && p(value);
    public bool exists(A a) => isSome && EqualityComparer<A>.Default.Equals(value, a);
    public Option<A> orElse(Option<A> o) => isSome ? this : o;
    public Option<A> orElse(Fn<Option<A>> o) => isSome ? this : o();
    public Option<Tpl<A, B>> zip<B>(Option<B> o) =>
      isSome && o.isSome ? new Option<Tpl<A, B>>(F.t(value, o.get)) : default;
    public Option<B> ofType<B>() => isSome && value is B b ? new Option<B>(b) : default;
    public Option<B> swap<B>(Fn<B> ifNone, Act<A> ifSome) {
      if (!isSome) return new Option<B>(ifNone());
      ifSome?.Invoke(value);
      return default;
    }
    public Either<L, A> toEither<L>(Fn<L> leftIfNone) =>
      isSome ? new Either<L, A>(value) : new Either<L, A>(leftIfNone());

    public bool Equals(Option<A> o) =>
      isSome == o.isSome && (!isSome || EqualityComparer<A>.Default.Equals(value, o.value));
    public override bool Equals(object o) => o is Option<A> opt && Equals(opt);
    public override int GetHashCode() => isSome ? EqualityComparer<A>.Default.GetHashCode(value) * 31 + 1 : 0;
    public static bool operator ==(Option<A> a, Option<A> b) => a.Equals(b);
    public static bool operator !=(Option<A> a, Option<A> b) => !a.Equals(b);
    public override string ToString() => isSome ? $"Some({value})" : "None";

    public static implicit operator Option<A>(None _) => default;
    public static implicit operator Option<A>(A a) => new Option<A>(a);
  }

  public struct Either<A, B> : IEquatable<Either<A, B>> {
    readonly A _left;
    readonly B _right;
    public readonly bool isRight;

    public Either(A left) { _left = left; _right = default; isRight = false; }
    public Either(B right) { _left = default; _right = right; isRight = true; }

    public bool isLeft => !isRight;
    public Option<A> leftValue => isRight ? default : new Option<A>(_left);
    public Option<B> rightValue => isRight ? new Option<B>(_right) : default;

    public C fold<C>(Fn<A, C> left, Fn<B, C> right) => isRight ? right(_right) : left(_left);
    public void voidFold(Act<A> left, Act<B> right) { if (isRight) right(_right); else left(_left); }
    public Either<A, C> mapRight<C>(Fn<B, C> f) => isRight ? new Either<A, C>(f(_right)) : new Either<A, C>(_left);
    public Either<A, C> flatMapRight<C>(Fn<B, Either<A, C>> f) => isRight ? f(_right) : new Either<A, C>(_left);

    public bool Equals(Either<A, B> o) =>
      isRight == o.isRight && (isRight
        ? EqualityComparer<B>.Default.Equals(_right, o._right)
        : EqualityComparer<A>.Default.Equals(_left, o._left));
    public override bool Equals(object o) => o is Either<A, B> e && Equals(e);
    public override int GetHashCode() => isRight
      ? EqualityComparer<B>.Default.GetHashCode(_right) * 31 + 1
      : EqualityComparer<A>.Default.GetHashCode(_left) * 31;
    public static bool operator ==(Either<A, B> a, Either<A, B> b) => a.Equals(b);
    public static bool operator !=(Either<A, B> a, Either<A, B> b) => !a.Equals(b);
    public override string ToString() => isRight ? $"Right({_right})" : $"Left({_left})";
  }

  public struct Try<A> {
    readonly A _value;
    readonly Exception _exception;

    public Try(A value) { _value = value; _exception = null; }
    public Try(Exception ex) { _value = default; _exception = ex; }

    public bool isSuccess => _exception == null;
    public bool isError => _exception != null;
    public Option<A> value => isSuccess ? new Option<A>(_value) : default;
    public Option<Exception> exception => isError ? new Option<Exception>(_exception) : default;

    public B fold<B>(Fn<A, B> onValue, Fn<Exception, B> onException) =>
      isSuccess ? onValue(_value) : onException(_exception);
    public void voidFold(Act<A> onValue, Act<Exception> onException) {
      if (isSuccess) onValue(_value); else onException(_exception);
    }
    public Try<B> map<B>(Fn<A, B> f) {
      if (isError) return new Try<B>(_exception);
      try { return new Try<B>(f(_value)); } catch (Exception e) { return new Try<B>(e); }
    }
    public override string ToString() => isSuccess ? $"Success({_value})" : $"Error({_exception})";
  }

  public struct These<A, B> : IEquatable<These<A, B>> {
    readonly A _this;
    readonly B _that;
    readonly byte kind; // 0 this, 1 that, 2 both

    public These(A a) { _this = a; _that = default; kind = 0; }
    public These(B b) { _this = default; _that = b; kind = 1; }
    public These(A a, B b) { _this = a; _that = b; kind = 2; }

    public Option<A> thisValue => kind != 1 ? new Option<A>(_this) : default;
    public Option<B> thatValue => kind != 0 ? new Option<B>(_that) : default;

    public C fold<C>(Fn<A, C> onThis, Fn<B, C> onThat, Fn<A, B, C> onBoth) =>
      kind == 0 ? onThis(_this) : kind == 1 ? onThat(_that) : onBoth(_this, _that);
    public void voidFold(Act<A> onThis, Act<B> onThat, Act<A, B> onBoth) {
      if (kind == 0) onThis(_this); else if (kind == 1) onThat(_that); else onBoth(_this, _that);
    }
    public These<C, D> map<C, D>(Fn<A, C> f, Fn<B, D> g) =>
      kind == 0 ? new These<C, D>(f(_this)) : kind == 1 ? new These<C, D>(g(_that)) : new These<C, D>(f(_this), g(_that));

    public bool Equals(These<A, B> o) =>
      kind == o.kind && EqualityComparer<A>.Default.Equals(_this, o._this)
      && EqualityComparer<B>.Default.Equals(_that, o._that);
    public override bool Equals(object o) => o is These<A, B> t && Equals(t);
    public override int GetHashCode() => HashCode.Combine(kind, _this, _that);
    public static bool operator ==(These<A, B> a, These<A, B> b) => a.Equals(b);
    public static bool operator !=(These<A, B> a, These<A, B> b) => !a.Equals(b);
    public override string ToString() =>
      kind == 0 ? $"This({_this})" : kind == 1 ? $"That({_that})" : $"Both({_this}, {_that})";
  }

  public static partial class F {
    public static readonly Unit unit = Unit._;

    public static Option<A> some<A>(A a) => new Option<A>(a);
    public static Option<A> none<A>() => default;
    public static Option<A> opt<A>(A a) {
      if (a is UnityEngine.Object uo) return uo == null ? default : new Option<A>(a);
      return a == null ? default : new Option<A>(a);
    }

    public static Either<A, B> left<A, B>(A a) => new Either<A, B>(a);
    public static Either<A, B> right<A, B>(B b) => new Either<A, B>(b);

    public static These<A, B> these<A, B>(A a, B b) => new These<A, B>(a, b);
    public static These<A, B> these<A, B>(Option<A> a, B b) => a.isSome ? new These<A, B>(a.get, b) : new These<A, B>(b);
    public static Option<These<A, B>> these<A, B>(Option<A> a, Option<B> b) =>
      a.isSome
        ? new Option<These<A, B>>(b.isSome ? new These<A, B>(a.get, b.get) : new These<A, B>(a.get))
        : b.isSome ? new Option<These<A, B>>(new These<A, B>(b.get)) : default;

    public static List<A> emptyList<A>() => new List<A>();
    public static List<A> emptyList<A>(int capacity) => new List<A>(capacity);
    public static IList<A> ilist<A>() => new List<A>();
    public static Dictionary<K, V> dict<K, V>() => new Dictionary<K, V>();

    public static Try<A> scs<A>(A a) => new Try<A>(a);
    public static Try<A> err<A>(Exception e) => new Try<A>(e);
    public static Try<A> doTry<A>(Fn<A> f) {
      try { return new Try<A>(f()); } catch (Exception e) { return new Try<A>(e); }
    }
  }

  public struct LeftBuilder<A> {
    readonly A a;
    public LeftBuilder(A a) { this.a = a; }
    public Either<A, B> r<B>() => new Either<A, B>(a);
  }

  public struct RightBuilder<B> {
    readonly B b;
    public RightBuilder(B b) { this.b = b; }
    public Either<A, B> l<A>() => new Either<A, B>(b);
  }

  public struct ThisBuilder<A> {
    readonly A a;
    public ThisBuilder(A a) { this.a = a; }
    public These<A, B> t<B>() => new These<A, B>(a);
  }

  public static class FunctionalExts {
    public static Option<A> some<A>(this A a) => new Option<A>(a);
    public static Option<A> opt<A>(this bool cond, A a) => cond ? new Option<A>(a) : default;
    public static Option<A> opt<A>(this bool cond, Fn<A> a) => cond ? new Option<A>(a()) : default;
    public static LeftBuilder<A> left<A>(this A a) => new LeftBuilder<A>(a);
    public static RightBuilder<B> right<B>(this B b) => new RightBuilder<B>(b);
    public static ThisBuilder<A> thiz<A>(this A a) => new ThisBuilder<A>(a);

    // Non-generic fallback for files that do not import Extensions; the generic one there wins when both are seen.
    public static string asString(this IEnumerable e, bool newlines = true) =>
      Extensions.IEnumerableExts.asString(e.Cast<object>(), newlines);
  }
}
