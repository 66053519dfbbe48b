/*
 * Handles one-way message 1004 by passing args to ServerStateComponentSystem's server-ready
 * handler on the ServerStateComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_M2A_SERVER_READY : AInnerMessage
    {
        public override ushort MsgID {get{return 1004;}}

        protected override ETTask Process(DData args)
        {
            return ServerStateComponentSystem.MSG_M2A_SERVER_READY(SingleComponent<ServerStateComponent>.Instance, args);
        }
    }
}
