/*
 * Handles inner command 17208 by passing args to ZoneDestinyArenaCupComponentSystem's vote-list
 * handler on the ZoneDestinyArenaCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_CUP_VOTE_LIST : AInnerCommand
    {
        public override ushort MsgID {get{return 17208;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaCupComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_CUP_VOTE_LIST(SingleComponent<ZoneDestinyArenaCupComponent>.Instance, args);
        }
    }
}
