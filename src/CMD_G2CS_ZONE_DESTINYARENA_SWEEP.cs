/*
 * Handles inner command 17217 by passing args to ZoneDestinyArenaComponentSystem's sweep handler
 * on the ZoneDestinyArenaComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_SWEEP : AInnerCommand
    {
        public override ushort MsgID {get{return 17217;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_SWEEP(SingleComponent<ZoneDestinyArenaComponent>.Instance, args);
        }
    }
}
