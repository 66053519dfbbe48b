/*
 * Handles inner command 1006 by passing the "cmd" string (default null) and the "args" data to
 * WebAdminSystem.Request on the WebAdminComponent singleton.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_A2M_ADMIN_OPER : AInnerCommand
    {
        public override ushort MsgID {get{return 1006;}}

        public override ETTask<DData> Handle(DData args)
        {
            return WebAdminSystem.Request(SingleComponent<WebAdminComponent>.Instance, args.QueryString("cmd",null), args.QueryData("args"));
        }
    }
}
