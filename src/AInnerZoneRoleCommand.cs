using System;

namespace ETModel
{
    /// <summary>
    /// An inner command for one online role: "guid" names it, and a role that is not loaded is
    /// refused.
    /// </summary>
    public abstract class AInnerZoneRoleCommand : AInnerCommand
    {
        public override ETTask<DData> Handle(DData args)
        {
            string me = args.QueryString("guid", null);
            if (!SingleComponent<PlayerComponent>.Instance.Roles.TryGetValue(RadixHelper.UID(me), out Role role))
            {
                throw new Exception("role offline");
            }
            return Process(role, me, args);
        }

        protected abstract ETTask<DData> Process(Role role, string me, DData args);
    }
}
