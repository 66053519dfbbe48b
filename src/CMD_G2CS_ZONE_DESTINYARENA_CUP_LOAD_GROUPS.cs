/*
 * Handles inner command 17211 by passing args to ZoneDestinyArenaCupComponentSystem's
 * group-loading handler on the ZoneDestinyArenaCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_CUP_LOAD_GROUPS : AInnerCommand
    {
        public override ushort MsgID {get{return 17211;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaCupComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_CUP_LOAD_GROUPS(SingleComponent<ZoneDestinyArenaCupComponent>.Instance, args);
        }
    }
}
