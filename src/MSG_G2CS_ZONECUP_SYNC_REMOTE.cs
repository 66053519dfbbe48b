/*
 * Handles one-way message 9211 by passing args to ZoneCupComponentSystem's remote-sync handler on
 * the ZoneCupComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_G2CS_ZONECUP_SYNC_REMOTE : AInnerMessage
    {
        public override ushort MsgID {get{return 9211;}}

        protected override ETTask Process(DData args)
        {
            return ZoneCupComponentSystem.MSG_G2CS_ZONECUP_SYNC_REMOTE(SingleComponent<ZoneCupComponent>.Instance, args);
        }
    }
}
