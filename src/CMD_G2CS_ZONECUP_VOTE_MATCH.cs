/*
 * Handles inner command 9215 by passing args to ZoneCupComponentSystem's vote-match handler on the
 * ZoneCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONECUP_VOTE_MATCH : AInnerCommand
    {
        public override ushort MsgID {get{return 9215;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_VOTE_MATCH(SingleComponent<ZoneCupComponent>.Instance, args);
        }
    }
}
