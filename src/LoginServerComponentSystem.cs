/*
 * Answers login-side queries: an account's roles taken from the role files, a new token per login,
 * and one role's info. Role files are read from disk on every query. The token map keeps only the
 * newest token of each account.
 */
using System;
using System.IO;
using System.Linq;
using ETModel;

namespace ETHotfix
{
    public static class LoginServerComponentSystem
    {
        /// <summary>
        /// The roles of the role files that belong to the account.
        /// </summary>
        public static async ETTask<DData> CMD_D2L_QUERY_ROLES(LoginServerComponent self, DData args)
        {
            // A missing account is null, which matches only roles whose Account is null.
            string account = args.QueryString("account", null);
            return new DData
            {
                ["roles"] = Directory.GetFiles(Path.Combine(Program.DataFolder, "Role"), "*.json").Select(Role.Read)
                    .Where(role => role.Account == account).OrderBy(role => role.UID)
                    .Select(role => new DData { ["uid"] = role.UID, ["name"] = role.Name }).ToList()
            };
        }

        /// <summary>
        /// Keeps a new token for the account.
        /// </summary>
        public static async ETTask<DData> CMD_D2L_LOGIN_USER(LoginServerComponent self, DData args)
        {
            // Without an account the login throws, which Dispatch turns into an error answer.
            string account = args.QueryString("account", null) ?? throw new Exception("no account");
            // Format "N" gives 32 hex digits without hyphens, and a new login replaces the
            // account's earlier token.
            self.Tokens[account] = Guid.NewGuid().ToString("N");
            return new DData { ["account"] = account, ["token"] = self.Tokens[account] };
        }

        public static async ETTask<DData> CMD_P2L_QUERY_ROLE_INFO(LoginServerComponent self, DData args)
        {
            // The guid is base-36, so "z" is UID 35 and "10" is 36; a missing guid gives UID 0.
            Role role = await SingleComponent<PlayerComponent>.Instance.GetOrLoad(RadixHelper.UID(args.QueryString("guid", null)));
            return new DData
            {
                ["uid"] = role.UID, ["account"] = role.Account, ["name"] = role.Name, ["seasonVersion"] = role.SeasonVersion,
                ["seasonTickets"] = role.SeasonTickets, ["score"] = role.DiceMapInfo.Score
            };
        }
    }
}
