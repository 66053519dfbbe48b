/*
 * Handles inner command 17203 by passing args to ZoneDestinyArenaComponentSystem's battle-check
 * handler on the ZoneDestinyArenaComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_BATTLE_CHECK : AInnerCommand
    {
        public override ushort MsgID {get{return 17203;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_BATTLE_CHECK(SingleComponent<ZoneDestinyArenaComponent>.Instance, args);
        }
    }
}
