/*
 * Handles inner command 9222 by passing args to ZoneCupComponentSystem's dan-rank handler on the
 * ZoneCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONECUP_DAN_RANK : AInnerCommand
    {
        public override ushort MsgID {get{return 9222;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_DAN_RANK(SingleComponent<ZoneCupComponent>.Instance, args);
        }
    }
}
