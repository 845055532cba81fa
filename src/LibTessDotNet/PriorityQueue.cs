/*
 * Defines a handle type that wraps an int, with a named constant for the invalid handle.
 */
using System.Collections.Generic;

namespace LibTessDotNet {
  static class PriorityQueue {
    public struct Handle {
      public const int Invalid = 268435455;

      internal readonly int _handle;

      internal Handle(int handle) {
        this._handle = handle;
      }
    }
  }
}
