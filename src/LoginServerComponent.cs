/*
 * Holds each account's newest login token, keyed by account name.
 */
using System.Collections.Generic;

namespace ETModel
{
    public class LoginServerComponent : Component
    {
        public Dictionary<string, string> Tokens = new Dictionary<string, string>();
    }
}
