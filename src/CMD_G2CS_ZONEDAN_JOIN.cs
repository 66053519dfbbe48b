/*
 * Handles inner command 9201 by passing args to ZoneDanComponentSystem's join handler on the
 * ZoneDanComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONEDAN_JOIN : AInnerCommand
    {
        public override ushort MsgID {get{return 9201;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDanComponentSystem.CMD_G2CS_ZONEDAN_JOIN(SingleComponent<ZoneDanComponent>.Instance, args);
        }
    }
}
