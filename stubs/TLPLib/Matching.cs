// Replacement for com.beltelor.TLPLib (type matching), written from the project's calls.
using System;

namespace com.beltelor.TLPLib.Functional.Matching {
  public static class Match {
    public static Matcher<A> match<A>(A a) => new Matcher<A>(a);
    public static VoidMatcher<A> matchVoid<A>(A a) => new VoidMatcher<A>(a);
  }

  public static class MatchExts {
    public static Matcher<A> match<A>(this A a) => new Matcher<A>(a);
  }

  public sealed class Matcher<A> {
    readonly A subject;
    public Matcher(A subject) { this.subject = subject; }
    public ReturningMatcher<A, B> returning<B>() => new ReturningMatcher<A, B>(subject);
  }

  public sealed class ReturningMatcher<A, B> {
    readonly A subject;
    B result;
    bool matched;

    public ReturningMatcher(A subject) { this.subject = subject; }

    public ReturningMatcher<A, B> when<C>(Fn<C, B> f) {
      if (!matched && subject is C c) { matched = true; result = f(c); }
      return this;
    }
    public ReturningMatcher<A, B> whenU<C>(Fn<C, B> f) => when(f);
    public ReturningMatcher<A, B> doWhen<C>(Act<C> f) {
      if (!matched && subject is C c) { matched = true; f(c); }
      return this;
    }

    public B get() => matched
      ? result
      : throw new IllegalStateException($"Nothing matched {subject}");
    public B getOrElse(B b) => matched ? result : b;
    public B getOrElse(Fn<B> f) => matched ? result : f();
  }

  public sealed class VoidMatcher<A> {
    readonly A subject;
    bool matched;

    public VoidMatcher(A subject) { this.subject = subject; }

    public VoidMatcher<A> doWhen<C>(Act<C> f) {
      if (!matched && subject is C c) { matched = true; f(c); }
      return this;
    }
    public VoidMatcher<A> doWhen<C>(Fn<C, bool> guard, Act<C> f) {
      if (!matched && subject is C c && guard(c)) { matched = true; f(c); }
      return this;
    }
    public void orElse(Act<A> f) { if (!matched) { matched = true; f(subject); } }
  }
}
