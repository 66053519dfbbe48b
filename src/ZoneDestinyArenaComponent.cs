using System.Collections.Generic;

namespace ETModel
{
    /// <summary>
    /// The destiny arena: the ranking (first is rank 1) and each player's data.
    /// </summary>
    public class ZoneDestinyArenaComponent : Component
    {
        public List<string> Ranking = new List<string>();
        public Dictionary<string, DData> Players = new Dictionary<string, DData>();
    }
}
