/*
 * Handles inner command 9204 by passing args to ZoneDanComponentSystem's battle-over handler on
 * the ZoneDanComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONEDAN_BATTLE_OVER : AInnerCommand
    {
        public override ushort MsgID {get{return 9204;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDanComponentSystem.CMD_G2CS_ZONEDAN_BATTLE_OVER(SingleComponent<ZoneDanComponent>.Instance, args);
        }
    }
}
