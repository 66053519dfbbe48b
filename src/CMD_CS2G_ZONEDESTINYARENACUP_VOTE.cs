/*
 * Handles zone role command 17210 by passing the role, me and args it gets from the base class to
 * DestinyArenaCupMatchSystem's vote handler on its singleton component.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_CS2G_ZONEDESTINYARENACUP_VOTE : AInnerZoneRoleCommand
    {
        public override ushort MsgID {get{return 17210;}}

        protected override ETTask<DData> Process(Role role, string me, DData args)
        {
            return DestinyArenaCupMatchSystem.CMD_CS2G_ZONEDESTINYARENACUP_VOTE(SingleComponent<DestinyArenaCupMatchComponent>.Instance, role, me, args);
        }
    }
}
