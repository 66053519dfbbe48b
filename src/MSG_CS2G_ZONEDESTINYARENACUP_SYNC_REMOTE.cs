/*
 * Handles one-way message 17206 by passing args to DestinyArenaCupMatchSystem's remote-sync
 * handler on the DestinyArenaCupMatchComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_CS2G_ZONEDESTINYARENACUP_SYNC_REMOTE : AInnerMessage
    {
        public override ushort MsgID {get{return 17206;}}

        protected override ETTask Process(DData args)
        {
             return DestinyArenaCupMatchSystem.MSG_CS2G_ZONEDESTINYARENACUP_SYNC_REMOTE(SingleComponent<DestinyArenaCupMatchComponent>.Instance, args);
        }
    }
}
