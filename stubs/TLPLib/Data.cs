// Replacement for com.beltelor.TLPLib.Data, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using com.beltelor.TLPLib.Functional;
using UnityEngine;

namespace com.beltelor.TLPLib.Data {
  public struct ValueWithStorage : IEquatable<ValueWithStorage> {
    public readonly uint value, storage;

    public ValueWithStorage(uint value, uint storage) { this.value = value; this.storage = storage; }

    public uint missing => storage > value ? storage - value : 0;
    public bool isFull => value >= storage;
    public ValueWithStorage withValue(uint v) => new ValueWithStorage(v, storage);

    public bool Equals(ValueWithStorage o) => value == o.value && storage == o.storage;
    public override bool Equals(object o) => o is ValueWithStorage v && Equals(v);
    public override int GetHashCode() => HashCode.Combine(value, storage);
    public static bool operator ==(ValueWithStorage a, ValueWithStorage b) => a.Equals(b);
    public static bool operator !=(ValueWithStorage a, ValueWithStorage b) => !a.Equals(b);
    public override string ToString() => $"{value}/{storage}";
  }

  /// <summary>A value with a version of its own: two wrappings of one value are unequal.</summary>
  public sealed class Ver<A> {
    public readonly A value;
    public readonly long version;
    public Ver(A value, long version) { this.value = value; this.version = version; }
    public override bool Equals(object o) => o is Ver<A> v && v.version == version;
    public override int GetHashCode() => version.GetHashCode();
    public override string ToString() => $"Ver({version}: {value})";
  }

  public static class Ver {
    static long last;
    public static Ver<A> a<A>(A value) => new Ver<A>(value, Interlocked.Increment(ref last));
  }

  public struct Timeframe {
    public readonly DateTime start, end;
    public Timeframe(DateTime start, DateTime end) { this.start = start; this.end = end; }
    public TimeSpan duration => end - start;
    public override string ToString() => $"Timeframe({start:O} - {end:O})";
  }

  public struct URange {
    public readonly uint from, to;
    public URange(uint from, uint to) { this.from = from; this.to = to; }
    public uint median => (uint) (((ulong) from + to) / 2);
    public override string ToString() => $"{from}..{to}";
  }

  [Serializable]
  public struct FRange {
    public float from, to;
    public FRange(float from, float to) { this.from = from; this.to = to; }
    public float lerp(float t) => Mathf.Lerp(from, to, t);
    public float random => UnityEngine.Random.Range(from, to);
    public override string ToString() => $"{from}..{to}";
  }

  public struct Size2 {
    public readonly int x, y;
    public Size2(int x, int y) { this.x = x; this.y = y; }
    public int linearSize => x * y;
    public int index(int x, int y) => x + y * this.x;
    public override string ToString() => $"Size2({x}, {y})";
  }

  /// <summary>Values kept in PlayerPrefs.</summary>
  public static class PrefValue {
    public sealed class Val<A> {
      readonly Fn<A> reader;
      readonly Act<A> writer;
      public Val(Fn<A> reader, Act<A> writer) { this.reader = reader; this.writer = writer; }
      public A read => reader();
      public void write(A a) { writer(a); PlayerPrefs.Save(); }
    }

    public static Val<bool> boolean(string key, bool defaultValue) => new Val<bool>(
      () => PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) != 0,
      v => PlayerPrefs.SetInt(key, v ? 1 : 0)
    );

    public static Val<string> str(string key, string defaultValue) => new Val<string>(
      () => PlayerPrefs.GetString(key, defaultValue),
      v => PlayerPrefs.SetString(key, v)
    );

    const char SEPARATOR = '|';

    /// <summary>Stored as the base64 forms of the parts `store` gives, joined by '|'; no parts read as the default.</summary>
    public static Val<A> base64<A>(
      string key, A defaultValue, Act<A, Act<string>> store, Fn<IEnumerable<string>, A> read
    ) => new Val<A>(
      () => {
        var s = PlayerPrefs.GetString(key, "");
        if (s.Length == 0) return defaultValue;
        return read(s.Split(SEPARATOR).Select(p => Encoding.UTF8.GetString(Convert.FromBase64String(p))));
      },
      v => {
        var parts = new List<string>();
        store(v, p => parts.Add(Convert.ToBase64String(Encoding.UTF8.GetBytes(p))));
        PlayerPrefs.SetString(key, string.Join(SEPARATOR, parts));
      }
    );
  }
}
