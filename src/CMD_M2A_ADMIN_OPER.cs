/*
 * Handles inner command 1005 by passing the whole args to AdminSystem.Handle on the AdminComponent
 * singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_M2A_ADMIN_OPER : AInnerCommand
    {
        public override ushort MsgID {get{return 1005;}}

        public override ETTask<DData> Handle(DData args)
        {
            return AdminSystem.Handle(SingleComponent<AdminComponent>.Instance, args);
        }
    }
}
