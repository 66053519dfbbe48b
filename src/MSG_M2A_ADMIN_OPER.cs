/*
 * Handles one-way message 1007 by awaiting AdminSystem.Handle with args and dropping its result,
 * since messages send no reply.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_M2A_ADMIN_OPER : AInnerMessage
    {
        public override ushort MsgID {get{return 1007;}}

        protected override async ETTask Process(DData args)
        {
            await AdminSystem.Handle(SingleComponent<AdminComponent>.Instance, args);
        }
    }
}
