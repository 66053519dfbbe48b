using ETModel;

namespace ETHotfix
{
    /// <summary>
    /// Each call stands under the cup match's rules, on the destiny arena cup's own state.
    /// </summary>
    public static class DestinyArenaCupMatchSystem
    {
        public static ETTask<DData> CMD_CS2G_ZONEDESTINYARENACUP_VOTE(DestinyArenaCupMatchComponent self, Role role, string me, DData args)
        {
            return CupMatchSystem.CMD_CS2G_ZONECUP_VOTE(self, role, me, args);
        }

        public static ETTask MSG_CS2G_ZONEDESTINYARENACUP_RESET(DestinyArenaCupMatchComponent self, DData args)
        {
            return CupMatchSystem.MSG_CS2G_ZONECUP_RESET(self, args);
        }

        public static ETTask MSG_CS2G_ZONEDESTINYARENACUP_SYNC_REMOTE(DestinyArenaCupMatchComponent self, DData args)
        {
            return CupMatchSystem.MSG_CS2G_ZONECUP_SYNC_REMOTE(self, args);
        }
    }
}
