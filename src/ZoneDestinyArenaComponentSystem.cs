/*
 * Keeps an ordered list of player guids, where list position plus one is the rank, beside a map
 * from guid to the player's latest request data, and answers arena commands from them. A player
 * enters the list only through the battle list command, so every other command on a guid that
 * never sent it fails in Rank with "unknown player". Rank turns a guid into its 1-based place, and
 * Ranked turns a slice of the list into {guid, rank} entries that keep global ranks. The balance
 * command's in-place swap is the only way the order changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ETModel;

namespace ETHotfix
{
    public static class ZoneDestinyArenaComponentSystem
    {
        /// <summary>
        /// Keeps the player's data, a new player joining at the bottom, and answers its rank with the
        /// up to five ranked just above.
        /// </summary>
        public static async ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_BATTLE_LIST(ZoneDestinyArenaComponent self, DData args)
        {
            // A request without a guid gives null here, and the dictionary rejects a null key by
            // throwing.
            string guid = args.QueryString("guid", null);
            // The whole request replaces any earlier data for this guid, so later commands see
            // only the latest fields.
            self.Players[guid] = args;
            if (!self.Ranking.Contains(guid))
            {
                self.Ranking.Add(guid);
            }
            int rank = Rank(self, guid);
            // Up to five places above the player: rank 3 gives first 1, so skip 0 and take 2
            // (ranks 1 and 2); rank 8 gives first 3, so ranks 3 to 7; rank 1 gives an empty list.
            int first = Math.Max(1, rank - 5);
            return new DData { ["rank"] = (long)rank, ["list"] = Ranked(self, first - 1, rank - first) };
        }

        public static async ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_BATTLE_INFO(ZoneDestinyArenaComponent self, DData args)
        {
            string target = args.QueryString("target", null);
            // Rank runs first, so an unknown target throws "unknown player" before the dictionary
            // lookup; any ranked guid also has data, since both are set together in the battle
            // list command.
            return new DData { ["rank"] = (long)Rank(self, target), ["data"] = self.Players[target] };
        }

        /// <summary>
        /// Whether the target still ranks above.
        /// </summary>
        public static async ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_BATTLE_CHECK(ZoneDestinyArenaComponent self, DData args)
        {
            // A smaller rank number stands higher, so ok is true only when the target stands above
            // the player; the target's rank is read first, so its error wins when both are
            // unknown.
            return new DData { ["ok"] = Rank(self, args.QueryString("target", null)) < Rank(self, args.QueryString("guid", null)) };
        }

        /// <summary>
        /// A win over a higher-ranked target swaps the two.
        /// </summary>
        public static async ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_BATTLE_BALANCE(ZoneDestinyArenaComponent self, DData args)
        {
            string guid = args.QueryString("guid", null);
            string target = args.QueryString("target", null);
            int rank = Rank(self, guid);
            int targetRank = Rank(self, target);
            // With ranking a, b, c, a win by c (rank 3) over a (rank 1) gives c, b, a; players in
            // between keep their places, and a loss or a lower target changes nothing.
            if (args.QueryLong("win", 0) != 0 && targetRank < rank)
            {
                self.Ranking[targetRank - 1] = guid;
                self.Ranking[rank - 1] = target;
            }
            // Read again after the swap: on a win this is the target's old rank, otherwise the
            // rank is unchanged.
            return new DData { ["rank"] = (long)Rank(self, guid) };
        }

        /// <summary>
        /// Only a target ranked below may be swept.
        /// </summary>
        public static async ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_SWEEP(ZoneDestinyArenaComponent self, DData args)
        {
            // Equal ranks also throw, so a player can never sweep itself.
            if (Rank(self, args.QueryString("target", null)) <= Rank(self, args.QueryString("guid", null)))
            {
                throw new Exception("target not ranked below");
            }
            // Nothing is stored; the requested count is only echoed back.
            return new DData { ["times"] = args.QueryLong("times", 0) };
        }

        public static async ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_RANK(ZoneDestinyArenaComponent self, DData args)
        {
            // A count past the end of the list gives fewer entries; with no count, ten.
            return new DData { ["rank"] = Ranked(self, 0, (int)args.QueryLong("count", 10)) };
        }

        private static int Rank(ZoneDestinyArenaComponent self, string guid)
        {
            // A linear search, so each call costs time in proportion to the list's length.
            int index = self.Ranking.IndexOf(guid);
            if (index < 0)
            {
                throw new Exception("unknown player " + guid);
            }
            return index + 1;
        }

        private static List<DData> Ranked(ZoneDestinyArenaComponent self, int skip, int count)
        {
            // The Select index restarts at 0 after Skip, so skip is added back: skip 2 gives the
            // first entry rank 3.
            return self.Ranking.Skip(skip).Take(count).Select((guid, i) => new DData { ["guid"] = guid, ["rank"] = (long)(skip + i + 1) }).ToList();
        }
    }
}
