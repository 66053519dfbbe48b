/*
 * Handles inner command 17207 by passing args to ZoneDestinyArenaCupComponentSystem's vote handler
 * on the ZoneDestinyArenaCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_CUP_VOTE : AInnerCommand
    {
        public override ushort MsgID {get{return 17207;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaCupComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_CUP_VOTE(SingleComponent<ZoneDestinyArenaCupComponent>.Instance, args);
        }
    }
}
