/*
 * Handles inner command 9217 by passing args to ZoneCupComponentSystem's group-loading handler on
 * the ZoneCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONECUP_LOAD_GROUPS : AInnerCommand
    {
        public override ushort MsgID {get{return 9217;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_LOAD_GROUPS(SingleComponent<ZoneCupComponent>.Instance, args);
        }
    }
}
