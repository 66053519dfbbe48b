/*
 * The latest update of each dice map player, keyed by guid.
 */
using System.Collections.Generic;

namespace ETModel
{
    public class ZoneDiceMapMatchComponent : Component
    {
        public Dictionary<string, DData> Players = new Dictionary<string, DData>();
    }
}
