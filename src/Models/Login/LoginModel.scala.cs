/*
 * Wraps a session token and a plain-text password as distinct value types, then combines a
 * username with exactly one of them in Credentials, whose auth is an Either holding the token on
 * the left or the password on the right. Every type compares its wrapped strings by value through
 * string.Equals, and a null string hashes to 0. LoginModel holds the login screen's state as
 * reactive cells. The caller supplies the dev-options flag, the hostname and the optional
 * credentials, while the credential-field visibility always starts false and the connection state
 * always starts at READY.
 */
using System.Collections.Generic;
using com.beltelor.TLPLib.Reactive;
using com.beltelor.TLPLib.Functional;
using System;

namespace game_general.Models.Login
{
    /// <summary>
    /// The default value of this struct wraps a null string, which equals new SessionToken(null)
    /// and hashes to 0.
    /// </summary>
    internal struct SessionToken : System.IEquatable<SessionToken>
    {
        public readonly string value;

        public SessionToken(string value)
        {
            this.value = value;
        }

        /// <summary>
        /// Returns one shared comparer whose results match the struct's own Equals and GetHashCode,
        /// so it can be passed to collections that take an IEqualityComparer.
        /// </summary>
        public static IEqualityComparer<SessionToken> valueComparer { get { return ValueComparerInstance; } }

        static readonly IEqualityComparer<SessionToken> ValueComparerInstance = new ValueEqualityComparer();

        private sealed class ValueEqualityComparer : IEqualityComparer<SessionToken>
        {
            public bool Equals(SessionToken x, SessionToken y) => string.Equals(x.value, y.value);

            public int GetHashCode(SessionToken obj) => obj.value != null ? obj.value.GetHashCode() : 0;
        }

        public bool Equals(SessionToken other) => string.Equals(this.value, other.value);

        public override bool Equals(object obj)
        {
            // Any boxed value that is not a SessionToken, including a PlainPassword holding the
            // same string, is unequal.
            if (ReferenceEquals(null, obj)) return false;
            return obj is SessionToken && Equals((SessionToken)obj);
        }

        public override int GetHashCode() => this.value != null ? this.value.GetHashCode() : 0;

        /// <summary>
        /// Both operators delegate to Equals, so == compares the wrapped strings rather than any
        /// reference.
        /// </summary>
        public static bool operator ==(SessionToken left, SessionToken right) => left.Equals(right);

        public static bool operator !=(SessionToken left, SessionToken right) => !left.Equals(right);
    }

    /// <summary>
    /// Same shape as SessionToken, kept as a separate type so a password and a token holding the
    /// same text never compare equal or convert into each other.
    /// </summary>
    internal struct PlainPassword : System.IEquatable<PlainPassword>
    {
        public readonly string value;

        public PlainPassword(string value)
        {
            this.value = value;
        }

        public static IEqualityComparer<PlainPassword> valueComparer { get { return ValueComparerInstance; } }

        static readonly IEqualityComparer<PlainPassword> ValueComparerInstance = new ValueEqualityComparer();

        private sealed class ValueEqualityComparer : IEqualityComparer<PlainPassword>
        {
            public bool Equals(PlainPassword x, PlainPassword y) => string.Equals(x.value, y.value);

            public int GetHashCode(PlainPassword obj) => obj.value != null ? obj.value.GetHashCode() : 0;
        }

        public bool Equals(PlainPassword other) => string.Equals(this.value, other.value);

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            return obj is PlainPassword && Equals((PlainPassword)obj);
        }

        public override int GetHashCode() => this.value != null ? this.value.GetHashCode() : 0;

        public static bool operator ==(PlainPassword left, PlainPassword right) => left.Equals(right);

        public static bool operator !=(PlainPassword left, PlainPassword right) => !left.Equals(right);
    }

    internal struct Credentials : System.IEquatable<Credentials>
    {
        public readonly string username;
        /// <summary>
        /// Left means a session token and right means a password; equality and hashing of the whole
        /// struct rely on the Either's own Equals and GetHashCode.
        /// </summary>
        public readonly Either<SessionToken, PlainPassword> auth;

        public Credentials(string username, Either<SessionToken, PlainPassword> auth)
        {
            this.username = username;
            this.auth = auth;
        }

        /// <summary>
        /// Places the token on the left; r&lt;PlainPassword&gt;() only fixes the unused right type.
        /// </summary>
        public Credentials(string username, SessionToken auth)
            : this(username, auth.left().r<PlainPassword>()) { }

        /// <summary>
        /// Places the password on the right; l&lt;SessionToken&gt;() fixes the unused left type.
        /// </summary>
        public Credentials(string username, PlainPassword auth)
            : this(username, auth.right().l<SessionToken>()) { }

        /// <summary>
        /// Keeps whichever auth is present, token or password.
        /// </summary>
        public Credentials withUsername(string username) => new Credentials(username, this.auth);

        /// <summary>
        /// Always replaces auth with a password, discarding any session token held before.
        /// </summary>
        public Credentials withPassword(string password) => new Credentials(this.username, new PlainPassword(password));

        public static IEqualityComparer<Credentials> usernameAuthComparer { get { return UsernameAuthComparerInstance; } }

        static readonly IEqualityComparer<Credentials> UsernameAuthComparerInstance = new UsernameAuthEqualityComparer();

        /// <summary>
        /// Holds an empty username and an empty password on the right side, so it is not equal to
        /// default(Credentials), whose username is null.
        /// </summary>
        public static Credentials empty = new Credentials("", new PlainPassword(""));

        private sealed class UsernameAuthEqualityComparer : IEqualityComparer<Credentials>
        {
            public bool Equals(Credentials x, Credentials y) =>
                string.Equals(x.username, y.username) && x.auth.Equals(y.auth);

            public int GetHashCode(Credentials obj)
            {
                unchecked
                {
                    // The username hash is multiplied by 397 and XORed with the auth hash;
                    // unchecked lets the multiplication wrap on overflow instead of throwing in a
                    // checked context.
                    return ((obj.username != null ? obj.username.GetHashCode() : 0) * 397) ^ obj.auth.GetHashCode();
                }
            }
        }

        public bool Equals(Credentials other) =>
            string.Equals(this.username, other.username) && this.auth.Equals(other.auth);

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            return obj is Credentials && Equals((Credentials)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return ((this.username != null ? this.username.GetHashCode() : 0) * 397) ^ this.auth.GetHashCode();
            }
        }

        public static bool operator ==(Credentials left, Credentials right) => left.Equals(right);

        public static bool operator !=(Credentials left, Credentials right) => !left.Equals(right);
    }

    internal class LoginModel
    {
        public readonly IRxRef<bool> showDevOptions;
        public readonly IRxRef<bool> showCredentialFields;
        public readonly IRxRef<string> hostname;
        public readonly IRxRef<Option<Credentials>> credentials;
        public readonly IRxRef<ConnectionState> connectionState;

        /// <summary>
        /// Only the first three cells take their start values from the arguments.
        /// </summary>
        public LoginModel(bool showDevOptions, string hostname, Option<Credentials> credentials)
        {
            this.showDevOptions = RxRef.a(showDevOptions);
            this.hostname = RxRef.a(hostname);
            this.credentials = RxRef.a(credentials);
            showCredentialFields = RxRef.a(false);
            connectionState = RxRef.a(ConnectionState.READY);
        }

        #region Enum ConnectionState

        internal enum ConnectionState
        {
            READY, CONNECTING, CANNOT_CONNECT, CONNECTED, CHECKING_VERSION,
            BAD_VERSION, VERSION_MATCHES, CREATING_ACCOUNT, BAD_CREDENTIALS, LOGGED_IN
        }

        #endregion
    }
}
