using System;
using System.Linq;
using ETModel;

namespace ETHotfix
{
    public static class ZoneDanComponentSystem
    {
        /// <summary>
        /// The first join sets the role's score; the role then waits for an opponent.
        /// </summary>
        public static async ETTask<DData> CMD_G2CS_ZONEDAN_JOIN(ZoneDanComponent self, DData args)
        {
            string guid = args.QueryString("guid", null);
            self.Scores.TryAdd(guid, args.QueryLong("score", 0));
            if (!self.Waiting.Contains(guid))
            {
                self.Waiting.Add(guid);
            }
            return new DData { ["waiting"] = (long)self.Waiting.Count };
        }

        /// <summary>
        /// Pairs the role with the other waiting role of the closest score in a new battle.
        /// </summary>
        public static async ETTask<DData> CMD_G2CS_ZONEDAN_MATE(ZoneDanComponent self, DData args)
        {
            string guid = args.QueryString("guid", null);
            long score = self.Scores[guid];
            string other = self.Waiting.Where(waiting => waiting != guid).OrderBy(waiting => Math.Abs(self.Scores[waiting] - score)).FirstOrDefault() ?? throw new Exception("no opponent");
            self.Waiting.Remove(guid);
            self.Waiting.Remove(other);
            DData battle = new DData { ["id"] = ++self.LastBattleId, ["red"] = guid, ["blue"] = other };
            self.Battles[self.LastBattleId] = battle;
            return battle;
        }

        public static async ETTask MSG_G2CS_ZONEDAN_REMOVE_BATTLE(ZoneDanComponent self, DData args)
        {
            self.Battles.Remove(args.QueryLong("id", 0));
        }

        /// <summary>
        /// The winner's score goes up by one and the loser's down by one.
        /// </summary>
        public static async ETTask<DData> CMD_G2CS_ZONEDAN_BATTLE_OVER(ZoneDanComponent self, DData args)
        {
            long id = args.QueryLong("id", 0);
            if (!self.Battles.Remove(id, out DData battle))
            {
                throw new Exception("unknown battle " + id);
            }
            string winner = args.QueryString("winner", null);
            string loser = battle.QueryString("red", null) == winner ? battle.QueryString("blue", null) : battle.QueryString("red", null);
            return new DData { ["scores"] = new DData { [winner] = ++self.Scores[winner], [loser] = --self.Scores[loser] } };
        }
    }
}
