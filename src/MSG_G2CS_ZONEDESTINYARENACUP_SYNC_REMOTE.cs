/*
 * Handles one-way message 17205 by passing args to ZoneDestinyArenaCupComponentSystem's
 * remote-sync handler on the ZoneDestinyArenaCupComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_G2CS_ZONEDESTINYARENACUP_SYNC_REMOTE : AInnerMessage
    {
        public override ushort MsgID {get{return 17205;}}

        protected override ETTask Process(DData args)
        {
            return ZoneDestinyArenaCupComponentSystem.MSG_G2CS_ZONEDESTINYARENACUP_SYNC_REMOTE(SingleComponent<ZoneDestinyArenaCupComponent>.Instance, args);
        }
    }
}
