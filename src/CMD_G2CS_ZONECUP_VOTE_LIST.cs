/*
 * Handles inner command 9214 by passing args to ZoneCupComponentSystem's vote-list handler on the
 * ZoneCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONECUP_VOTE_LIST : AInnerCommand
    {
        public override ushort MsgID {get{return 9214;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_VOTE_LIST(SingleComponent<ZoneCupComponent>.Instance, args);
        }
    }
}
