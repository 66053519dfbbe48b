/*
 * Handles one-way message 16002 by passing args to ZoneDiceMapMatchComponentSystem's player-update
 * handler on the ZoneDiceMapMatchComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_G2CS_ZONE_DICEMAP_UPDATE_PLAYER : AInnerMessage
    {
        public override ushort MsgID {get{return 16002;}}

        protected override ETTask Process(DData args)
        {
            return ZoneDiceMapMatchComponentSystem.MSG_G2CS_ZONE_DICEMAP_UPDATE_PLAYER(SingleComponent<ZoneDiceMapMatchComponent>.Instance, args);
        }
    }
}
