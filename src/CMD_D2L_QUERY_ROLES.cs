/*
 * Handles inner command 4010 by passing args to LoginServerComponentSystem's role-query handler on
 * the LoginServerComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_D2L_QUERY_ROLES : AInnerCommand
    {
        public override ushort MsgID {get{return 4010;}}

        public override ETTask<DData> Handle(DData args)
        {
            return LoginServerComponentSystem.CMD_D2L_QUERY_ROLES(SingleComponent<LoginServerComponent>.Instance, args);
        }
    }
}
