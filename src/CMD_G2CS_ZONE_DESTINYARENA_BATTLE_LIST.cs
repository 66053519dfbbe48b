/*
 * Handles inner command 17201 by passing args to ZoneDestinyArenaComponentSystem's battle-list
 * handler on the ZoneDestinyArenaComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_BATTLE_LIST : AInnerCommand
    {
        public override ushort MsgID {get{return 17201;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_BATTLE_LIST(SingleComponent<ZoneDestinyArenaComponent>.Instance, args);
        }
    }
}
