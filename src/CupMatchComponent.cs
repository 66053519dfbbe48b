using System.Collections.Generic;

namespace ETModel
{
    /// <summary>
    /// The game side of a cup: the cup data sent (null when none) and each role's votes.
    /// </summary>
    public class CupMatchComponent : Component
    {
        public DData Cup;
        public Dictionary<long, List<long>> Votes = new Dictionary<long, List<long>>();
    }
}
