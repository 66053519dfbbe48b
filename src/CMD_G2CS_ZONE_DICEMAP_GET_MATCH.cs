/*
 * Handles inner command 16003 by passing args to ZoneDiceMapMatchComponentSystem's get-match
 * handler on the ZoneDiceMapMatchComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DICEMAP_GET_MATCH : AInnerCommand
    {
        public override ushort MsgID {get{return 16003;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDiceMapMatchComponentSystem.CMD_G2CS_ZONE_DICEMAP_GET_MATCH(SingleComponent<ZoneDiceMapMatchComponent>.Instance, args);
        }
    }
}
