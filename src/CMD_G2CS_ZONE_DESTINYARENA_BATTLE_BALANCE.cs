/*
 * Handles inner command 17204 by passing args to ZoneDestinyArenaComponentSystem's battle-balance
 * handler on the ZoneDestinyArenaComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONE_DESTINYARENA_BATTLE_BALANCE : AInnerCommand
    {
        public override ushort MsgID {get{return 17204;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDestinyArenaComponentSystem.CMD_G2CS_ZONE_DESTINYARENA_BATTLE_BALANCE(SingleComponent<ZoneDestinyArenaComponent>.Instance, args);
        }
    }
}
