/*
 * Handles one-way message 1003 by passing args to ServerStateComponentSystem's server-ready
 * handler on the ServerStateComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_A2M_SERVER_READY : AInnerMessage
    {
        public override ushort MsgID {get{return 1003;}}

        protected override ETTask Process(DData args)
        {
            return ServerStateComponentSystem.MSG_A2M_SERVER_READY(SingleComponent<ServerStateComponent>.Instance, args);
        }
    }
}
