/*
 * Handles inner command 1002 by returning ServerStateComponentSystem's state query on the
 * ServerStateComponent singleton; the args are not used.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_M2A_QUERY_STATE : AInnerCommand
    {
        public override ushort MsgID {get{return 1002;}}

        public override ETTask<DData> Handle(DData args)
        {
            return ServerStateComponentSystem.CMD_QUERY_STATE(SingleComponent<ServerStateComponent>.Instance);
        }
    }
}
