/*
 * Handles inner command 17218 by passing args to ZoneDestinyArenaComponentSystem's rank handler on
 * the ZoneDestinyArenaComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_RANK : AInnerCommand
    {
        public override ushort MsgID {get{return 17218;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_RANK(SingleComponent<ZoneDestinyArenaComponent>.Instance, args);
        }
    }
}
