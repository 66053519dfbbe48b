using ETModel;

namespace ETHotfix
{
    public static class WebAdminSystem
    {
        /// <summary>
        /// Runs the op on the app side's admin handler and returns its answer.
        /// </summary>
        public static ETTask<DData> Request(WebAdminComponent self, string cmd, DData args)
        {
            return AdminSystem.Handle(SingleComponent<AdminComponent>.Instance, new DData { ["cmd"] = cmd, ["args"] = args });
        }

        /// <summary>
        /// Appends the op to the audit list under the next id.
        /// </summary>
        public static async ETTask<DData> Audit(WebAdminComponent self, string op, DData args)
        {
            DData audit = new DData { ["id"] = (long)self.Audits.Count + 1, ["op"] = op, ["args"] = args };
            self.Audits.Add(audit);
            return new DData { ["id"] = audit["id"], ["op"] = op };
        }
    }
}
