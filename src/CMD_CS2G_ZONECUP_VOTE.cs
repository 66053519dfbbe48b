/*
 * Handles zone role command 9216 by passing the role, me and args it gets from the base class to
 * CupMatchSystem's vote handler.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_CS2G_ZONECUP_VOTE : AInnerZoneRoleCommand
    {
        public override ushort MsgID {get{return 9216;}}

        protected override ETTask<DData> Process(Role role, string me, DData args)
        {
            return CupMatchSystem.CMD_CS2G_ZONECUP_VOTE(SingleComponent<CupMatchComponent>.Instance, role, me, args);
        }
    }
}
