/*
 * Handles inner command 9202 by passing args to ZoneDanComponentSystem's mate handler on the
 * ZoneDanComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONEDAN_MATE : AInnerCommand
    {
        public override ushort MsgID {get{return 9202;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneDanComponentSystem.CMD_G2CS_ZONEDAN_MATE(SingleComponent<ZoneDanComponent>.Instance, args);
        }
    }
}
