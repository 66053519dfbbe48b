/*
 * Collects the ids of ready servers from three ready messages, which all add in the same way, and
 * answers the set. The set is sorted and keeps each id once, so a repeated ready changes nothing
 * and the query lists ids ascending. A message without an id adds 0.
 */
using System.Linq;
using ETModel;

namespace ETHotfix
{
    public static class ServerStateComponentSystem
    {
        public static async ETTask<DData> CMD_QUERY_STATE(ServerStateComponent self)
        {
            return new DData { ["ready"] = self.Ready.ToList() };
        }

        public static async ETTask MSG_A2M_SERVER_READY(ServerStateComponent self, DData args)
        {
            self.Ready.Add(args.QueryLong("id", 0));
        }

        public static async ETTask MSG_M2A_SERVER_READY(ServerStateComponent self, DData args)
        {
            self.Ready.Add(args.QueryLong("id", 0));
        }

        public static async ETTask MSG_L2G_SERVER_READY(ServerStateComponent self, DData args)
        {
            self.Ready.Add(args.QueryLong("id", 0));
        }
    }
}
