/*
 * Handles one-way message 1001 by passing args to ManagerServerSystem's state-report handler on
 * the ManagerServerComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_A2M_REPORT_STATE : AInnerMessage
    {
        public override ushort MsgID {get{return 1001;}}

        protected override ETTask Process(DData args)
        {
            return ManagerServerSystem.MSG_REPORT_STATE(SingleComponent<ManagerServerComponent>.Instance, args);
        }
    }
}
