/*
 * Handles inner command 17202 by passing args to ZoneDestinyArenaComponentSystem's battle-info
 * handler on the ZoneDestinyArenaComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_BATTLE_INFO : AInnerCommand
    {
        public override ushort MsgID {get{return 17202;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_BATTLE_INFO(SingleComponent<ZoneDestinyArenaComponent>.Instance, args);
        }
    }
}
