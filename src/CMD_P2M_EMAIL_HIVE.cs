/*
 * Handles inner command 3006 by sending args to WebAdminSystem.Audit under the
 * "SendMailRoleAttach" action and returning the awaited result.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_P2M_EMAIL_HIVE : AInnerCommand
    {
        public override ushort MsgID {get{return 3006;}}

        public override async ETTask<DData> Handle(DData args)
        {
            return await WebAdminSystem.Audit(SingleComponent<WebAdminComponent>.Instance, "SendMailRoleAttach", args);
        }
    }
}
