/*
 * Handles inner command 1010 by passing the whole args to DistAliasSystem on the
 * DistAliasComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_A2M_LOAD_DIST_ALIAS : AInnerCommand
    {
        public override ushort MsgID {get{return 1010;}}

        public override ETTask<DData> Handle(DData args)
        {
            return DistAliasSystem.CMD_A2M_LOAD_DIST_ALIAS(SingleComponent<DistAliasComponent>.Instance, args);
        }
    }
}
