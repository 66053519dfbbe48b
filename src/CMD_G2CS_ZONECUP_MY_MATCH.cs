/*
 * Handles inner command 9219 by passing args to ZoneCupComponentSystem's my-match handler on the
 * ZoneCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONECUP_MY_MATCH : AInnerCommand
    {
        public override ushort MsgID {get{return 9219;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_MY_MATCH(SingleComponent<ZoneCupComponent>.Instance, args);
        }
    }
}
