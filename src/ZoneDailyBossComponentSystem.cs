/*
 * Adds each reported damage to the role's running sum and to the overall total, then logs both.
 * GetValueOrDefault starts a new role at 0, so reports of 100 and then 50 leave 150.
 */
using System.Collections.Generic;
using ETModel;

namespace ETHotfix
{
    public static class ZoneDailyBossComponentSystem
    {
        public static async ETTask MSG_G2CS_ZONE_DAILYBOSS_ADD_DAMAGE(ZoneDailyBossComponent self, DData args)
        {
            string guid = args.QueryString("guid", null);
            long damage = args.QueryLong("damage", 0);
            self.Damages[guid] = self.Damages.GetValueOrDefault(guid) + damage;
            self.Total += damage;
            Log.Info($"daily boss: {guid} damage {self.Damages[guid]}, total {self.Total}");
        }
    }
}
