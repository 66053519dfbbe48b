/*
 * Holds each role's summed daily boss damage by guid, and the overall total.
 */
using System.Collections.Generic;

namespace ETModel
{
    public class ZoneDailyBossComponent : Component
    {
        public Dictionary<string, long> Damages = new Dictionary<string, long>();
        public long Total;
    }
}
