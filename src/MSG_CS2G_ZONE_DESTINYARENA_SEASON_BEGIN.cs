/*
 * Handles one-way message 17219 by reading "version" (0 if absent) and broadcasting to roles
 * through PlayerComponent so each clears season tickets if needed for it.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_CS2G_ZONE_DESTINYARENA_SEASON_BEGIN : AInnerMessage
    {
        public override ushort MsgID {get{return 17219;}}

        protected override async ETTask Process(DData args)
        {
            var version = args.QueryLong("version", 0L);
            SingleComponent<PlayerComponent>.Instance.BroadcastAction(role => role.ClearSeasonTicketsIfNeeded(version), "MSG_CS2G_ZONE_DESTINYARENA_SEASON_BEGIN");
            // The broadcast itself is not awaited; this await only gives the async method
            // something to await.
            await ETTask.CompletedTask;
        }
    }
}
