/*
 * Stores each server's latest state report by id (0 when missing) and logs it.
 */
using ETModel;

namespace ETHotfix
{
    public static class ManagerServerSystem
    {
        public static async ETTask MSG_REPORT_STATE(ManagerServerComponent self, DData args)
        {
            self.Reports[args.QueryLong("id", 0)] = args;
            Log.Info($"report state: {args}");
        }
    }
}
