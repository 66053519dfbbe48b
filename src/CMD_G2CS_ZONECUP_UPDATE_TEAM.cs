/*
 * Handles inner command 9220 by passing args to ZoneCupComponentSystem's team-update handler on
 * the ZoneCupComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2CS_ZONECUP_UPDATE_TEAM : AInnerCommand
    {
        public override ushort MsgID {get{return 9220;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ZoneCupComponentSystem.CMD_G2CS_ZONECUP_UPDATE_TEAM(SingleComponent<ZoneCupComponent>.Instance, args);
        }
    }
}
