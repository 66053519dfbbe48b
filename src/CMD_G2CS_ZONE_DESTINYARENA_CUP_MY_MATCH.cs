/*
 * Handles inner command 17213 by passing args to ZoneDestinyArenaCupComponentSystem's my-match
 * handler on the ZoneDestinyArenaCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_CUP_MY_MATCH : AInnerCommand
    {
        public override ushort MsgID {get{return 17213;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaCupComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_CUP_MY_MATCH(SingleComponent<ZoneDestinyArenaCupComponent>.Instance, args);
        }
    }
}
