/*
 * Handles inner command 3002 by passing args to LoginServerComponentSystem's role-info handler on
 * the LoginServerComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_P2L_QUERY_ROLE_INFO : AInnerCommand
    {
        public override ushort MsgID {get{return 3002;}}

        public override ETTask<DData> Handle(DData args)
        {
            return LoginServerComponentSystem.CMD_P2L_QUERY_ROLE_INFO(SingleComponent<LoginServerComponent>.Instance, args);
        }
    }
}
