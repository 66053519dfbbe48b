/*
 * Handles inner command 4015 by passing args to LoginServerComponentSystem's login-user handler on
 * the LoginServerComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_D2L_LOGIN_USER : AInnerCommand
    {
        public override ushort MsgID {get{return 4015;}}

        public override ETTask<DData> Handle(DData args)
        {
            return LoginServerComponentSystem.CMD_D2L_LOGIN_USER(SingleComponent<LoginServerComponent>.Instance, args);
        }
    }
}
