/*
 * Handles inner command 17216 by passing args to ZoneDestinyArenaCupComponentSystem's rank handler
 * on the ZoneDestinyArenaCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_CUP_RANK : AInnerCommand
    {
        public override ushort MsgID {get{return 17216;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaCupComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_CUP_RANK(SingleComponent<ZoneDestinyArenaCupComponent>.Instance, args);
        }
    }
}
