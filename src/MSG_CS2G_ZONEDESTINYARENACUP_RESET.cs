/*
 * Handles one-way message 17215 by passing args to DestinyArenaCupMatchSystem's cup-reset handler
 * on the DestinyArenaCupMatchComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_CS2G_ZONEDESTINYARENACUP_RESET : AInnerMessage
    {
        public override ushort MsgID {get{return 17215;}}

        protected override ETTask Process(DData args)
        {
            return DestinyArenaCupMatchSystem.MSG_CS2G_ZONEDESTINYARENACUP_RESET(SingleComponent<DestinyArenaCupMatchComponent>.Instance, args);
        }
    }
}
