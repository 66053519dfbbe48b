/*
 * Holds the ids of servers that reported ready, in ascending order.
 */
using System.Collections.Generic;

namespace ETModel
{
    public class ServerStateComponent : Component
    {
        public SortedSet<long> Ready = new SortedSet<long>();
    }
}
