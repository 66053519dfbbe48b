/*
 * Handles one-way message 9212 by passing args to CupMatchSystem's remote-sync handler on the
 * CupMatchComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_CS2G_ZONECUP_SYNC_REMOTE : AInnerMessage
    {
        public override ushort MsgID {get{return 9212;}}

        protected override ETTask Process(DData args)
        {
            return CupMatchSystem.MSG_CS2G_ZONECUP_SYNC_REMOTE(SingleComponent<CupMatchComponent>.Instance, args);
        }
    }
}
