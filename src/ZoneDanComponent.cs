using System.Collections.Generic;

namespace ETModel
{
    /// <summary>
    /// Dan matching: each role's score, the roles waiting for an opponent and the battles by id.
    /// </summary>
    public class ZoneDanComponent : Component
    {
        public Dictionary<string, long> Scores = new Dictionary<string, long>();
        public List<string> Waiting = new List<string>();
        public Dictionary<long, DData> Battles = new Dictionary<long, DData>();
        public long LastBattleId;
    }
}
