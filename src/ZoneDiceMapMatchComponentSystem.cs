/*
 * Stores each player's latest update and pairs a player with the other stored player whose score
 * lies nearest.
 */
using System;
using System.Linq;
using ETModel;

namespace ETHotfix
{
    public static class ZoneDiceMapMatchComponentSystem
    {
        public static async ETTask MSG_G2CS_ZONE_DICEMAP_UPDATE_PLAYER(ZoneDiceMapMatchComponent self, DData args)
        {
            self.Players[args.QueryString("guid", null)] = args;
        }

        /// <summary>
        /// The data of the other player with the closest score.
        /// </summary>
        public static async ETTask<DData> CMD_G2CS_ZONE_DICEMAP_GET_MATCH(ZoneDiceMapMatchComponent self, DData args)
        {
            string guid = args.QueryString("guid", null);
            // The asking player must have sent an update first, or this lookup throws.
            long score = self.Players[guid].QueryLong("score", 0);
            // With a at 10, b at 30 and c at 15 the distances are 20 and 5, so c is chosen; on a
            // tie the first in dictionary order wins, and a lone player gives null, which becomes
            // "no match".
            return self.Players.Where(player => player.Key != guid).OrderBy(player => Math.Abs(player.Value.QueryLong("score", 0) - score))
                .Select(player => player.Value).FirstOrDefault() ?? throw new Exception("no match");
        }
    }
}
