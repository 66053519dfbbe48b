/*
 * Handles inner command 9213 by passing args to ZoneCupComponentSystem's vote handler on the
 * ZoneCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONECUP_VOTE : AInnerCommand
    {
        public override ushort MsgID {get{return 9213;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_VOTE(SingleComponent<ZoneCupComponent>.Instance, args);
        }
    }
}
