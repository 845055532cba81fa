// Stand-in for the Google.ProtocolBuffers runtime: the repeated-field list that freezes once its message is built.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections {
  public interface IPopsicleList<T> : IList<T> {
    void Add(IEnumerable<T> collection);
  }

  public sealed class PopsicleList<T> : Collection<T>, IPopsicleList<T> {
    bool readOnly;

    public void MakeReadOnly() { readOnly = true; }
    bool ICollection<T>.IsReadOnly { get { return readOnly; } }

    public void Add(IEnumerable<T> collection) {
      ThrowHelper.ThrowIfNull(collection, "collection");
      foreach (var item in new List<T>(collection)) Add(item);
    }

    protected override void InsertItem(int index, T item) { Check(item); base.InsertItem(index, item); }
    protected override void SetItem(int index, T item) { Check(item); base.SetItem(index, item); }
    protected override void RemoveItem(int index) { Check(this[index]); base.RemoveItem(index); }
    protected override void ClearItems() { if (readOnly) Check(default); base.ClearItems(); }
    void Check(T item) {
      if (readOnly) throw new NotSupportedException("List is read-only");
      ThrowHelper.ThrowIfNull(item, "item");
    }
  }

  public static class Lists {
    public static IList<T> AsReadOnly<T>(IList<T> list) {
      return list.IsReadOnly ? list : new ReadOnlyCollection<T>(list);
    }
  }
}
