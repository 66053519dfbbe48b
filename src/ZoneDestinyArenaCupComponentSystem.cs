/*
 * Maps each destiny arena cup command onto the ZoneCupComponentSystem method for the same job,
 * passing this component, which as a ZoneCupComponent subclass carries its own teams, votes and
 * remotes. Because of this, the cup tests expect identical answers under both command ids. No
 * method awaits; each one hands back the shared method's task as it is.
 */
using ETModel;

namespace ETHotfix
{
    /// <summary>
    /// Each call stands under the zone cup's rules, on the destiny arena cup's own state.
    /// </summary>
    public static class ZoneDestinyArenaCupComponentSystem
    {
        public static ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_CUP_VOTE(ZoneDestinyArenaCupComponent self, DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_VOTE(self, args);
        }

        public static ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_CUP_VOTE_LIST(ZoneDestinyArenaCupComponent self, DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_VOTE_LIST(self, args);
        }

        public static ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_CUP_VOTE_MATCH(ZoneDestinyArenaCupComponent self, DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_VOTE_MATCH(self, args);
        }

        public static ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_CUP_LOAD_GROUPS(ZoneDestinyArenaCupComponent self, DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_LOAD_GROUPS(self, args);
        }

        public static ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_CUP_LOAD_MATCH(ZoneDestinyArenaCupComponent self, DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_LOAD_MATCH(self, args);
        }

        public static ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_CUP_MY_MATCH(ZoneDestinyArenaCupComponent self, DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_MY_MATCH(self, args);
        }

        public static ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_CUP_UPDATE_TEAM(ZoneDestinyArenaCupComponent self, DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_UPDATE_TEAM(self, args);
        }

        /// <summary>
        /// The rank command forwards to the dan rank method, not to a method of the same name, so
        /// its ordering is the zone cup's dan ranking.
        /// </summary>
        public static ETTask<DData> CMD_G2CS_ZONE_DESTINYARENA_CUP_RANK(ZoneDestinyArenaCupComponent self, DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_DAN_RANK(self, args);
        }

        /// <summary>
        /// A message with no result; the cup tests expect it to record the remote under its id in
        /// this component's Remotes, apart from the plain zone cup's.
        /// </summary>
        public static ETTask MSG_G2CS_ZONEDESTINYARENACUP_SYNC_REMOTE(ZoneDestinyArenaCupComponent self, DData args)
        {
            return ZoneCupComponentSystem.MSG_G2CS_ZONECUP_SYNC_REMOTE(self, args);
        }
    }
}
