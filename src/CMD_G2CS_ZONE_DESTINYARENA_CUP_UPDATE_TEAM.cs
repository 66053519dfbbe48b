/*
 * Handles inner command 17214 by passing args to ZoneDestinyArenaCupComponentSystem's team-update
 * handler on the ZoneDestinyArenaCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_CUP_UPDATE_TEAM : AInnerCommand
    {
        public override ushort MsgID {get{return 17214;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaCupComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_CUP_UPDATE_TEAM(SingleComponent<ZoneDestinyArenaCupComponent>.Instance, args);
        }
    }
}
