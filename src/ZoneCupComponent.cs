using System.Collections.Generic;

namespace ETModel
{
    /// <summary>
    /// A cross-server cup: teams by id, each role's vote (guid to team id), remote servers by id.
    /// </summary>
    public class ZoneCupComponent : Component
    {
        public SortedDictionary<long, DData> Teams = new SortedDictionary<long, DData>();
        public Dictionary<string, long> Votes = new Dictionary<string, long>();
        public Dictionary<long, DData> Remotes = new Dictionary<long, DData>();
    }
}
