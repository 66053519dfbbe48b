/*
 * Handles inner command 1008 by passing the whole args to WhiteListSystem on the
 * WhiteListComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_A2M_LOAD_WHITELIST : AInnerCommand
    {
        public override ushort MsgID {get{return 1008;}}

        public override ETTask<DData> Handle(DData args)
        {
            return WhiteListSystem.CMD_A2M_LOAD_WHITELIST(SingleComponent<WhiteListComponent>.Instance, args);
        }
    }
}
