/*
 * Handles one-way message 9221 by passing args to CupMatchSystem's cup-reset handler on the
 * CupMatchComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_CS2G_ZONECUP_RESET : AInnerMessage
    {
        public override ushort MsgID {get{return 9221;}}

        protected override ETTask Process(DData args)
        {
            return CupMatchSystem.MSG_CS2G_ZONECUP_RESET(SingleComponent<CupMatchComponent>.Instance, args);
        }
    }
}
