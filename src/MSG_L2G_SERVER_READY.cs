/*
 * Handles one-way message 4009 by passing args to ServerStateComponentSystem's server-ready
 * handler on the ServerStateComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_L2G_SERVER_READY : AInnerMessage
    {
        public override ushort MsgID {get{return 4009;}}

        protected override ETTask Process(DData args)
        {
            return ServerStateComponentSystem.MSG_L2G_SERVER_READY(SingleComponent<ServerStateComponent>.Instance, args);
        }
    }
}
