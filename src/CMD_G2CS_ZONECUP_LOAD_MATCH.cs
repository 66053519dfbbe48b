/*
 * Handles inner command 9218 by passing args to ZoneCupComponentSystem's match-loading handler on
 * the ZoneCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONECUP_LOAD_MATCH : AInnerCommand
    {
        public override ushort MsgID {get{return 9218;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_LOAD_MATCH(SingleComponent<ZoneCupComponent>.Instance, args);
        }
    }
}
