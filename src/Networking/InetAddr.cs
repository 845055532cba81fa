/*
 * An immutable host and port pair that compares by value, serves as a connection target and prints
 * as host:port.
 */
using System;

namespace game_general.Networking {
  public struct InetAddr : IEquatable<InetAddr> {
    public readonly string host;
    public readonly int port;

    public bool Equals(InetAddr other) {
            return string.Equals(host, other.host) && port == other.port;
        }

        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) return false;
            // Only a boxed InetAddr can be equal; any other type gives false.
            return obj is InetAddr && Equals((InetAddr) obj);
        }

        public override int GetHashCode() {
            unchecked {
                // A null host hashes as 0. unchecked lets the multiply by 397 wrap instead of
                // throwing before the XOR with port.
                return ((host != null ? host.GetHashCode() : 0) * 397) ^ port;
            }
        }

        public static bool operator ==(InetAddr left, InetAddr right) {
            return left.Equals(right);
        }

        public static bool operator !=(InetAddr left, InetAddr right) {
            return ! left.Equals(right);
        }

    public InetAddr(string host, int port) {
      this.host = host;
      this.port = port;
    }

    public override string ToString() { return $@"{host}:{port}"; }
  }
}
