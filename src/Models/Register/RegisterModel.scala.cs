/*
 * Registration form state: four text cells start empty, and usernameState starts at EMPTY and
 * changes only when set from outside. passwordState is recomputed from both password cells, and
 * validInput from passwordState and usernameState, so both follow every change. validInput is true
 * only when the passwords match and the username is AVAILABLE.
 */
using com.beltelor.TLPLib.Reactive;
using System;

namespace game_general.Models.Register
{
    internal class RegisterModel
    {
        public readonly IRxRef<string> username;
        public readonly IRxRef<string> email;
        public readonly IRxRef<string> password;
        public readonly IRxRef<string> password2;
        public readonly IRxRef<RegisterModel.UsernameState> usernameState;
        public readonly IRxVal<PasswordState> passwordState;
        public readonly IRxVal<bool> validInput;

        public RegisterModel()
        {
            username = RxRef.a("");
            email = RxRef.a("");
            password = RxRef.a("");
            password2 = RxRef.a("");
            usernameState = RxRef.a(UsernameState.EMPTY);
            passwordState = password.zip(password2).map(t => {
                // An empty field takes precedence over a mismatch. For example, "abc" and "" give
                // EMPTY, "abc" and "abd" give NOT_MATCH, and two copies of "abc" give MATCH.
                if (t._1 == "" || t._2 == "") return PasswordState.EMPTY;
                else return t._1 == t._2 ? PasswordState.MATCH : PasswordState.NOT_MATCH;
            });
            validInput = passwordState.map(state => state == PasswordState.MATCH)
                .zip(usernameState.map(state => state == UsernameState.AVAILABLE))
                .map(t => t._1 && t._2);
        }

        #region Enum PasswordState
        internal enum PasswordState
        {
            MATCH, NOT_MATCH, EMPTY,
        }
        #endregion

        #region Enum UsernameState
        internal enum UsernameState
        {
            EMPTY, AVAILABLE, NOT_AVAILABLE, CHECKING,
        }
        #endregion
    }
}
