/*
 * Handles inner command 17212 by passing args to ZoneDestinyArenaCupComponentSystem's
 * match-loading handler on the ZoneDestinyArenaCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_CUP_LOAD_MATCH : AInnerCommand
    {
        public override ushort MsgID {get{return 17212;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaCupComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_CUP_LOAD_MATCH(SingleComponent<ZoneDestinyArenaCupComponent>.Instance, args);
        }
    }
}
