/*
 * Holds the last state report from each server, keyed by id.
 */
using System.Collections.Generic;

namespace ETModel
{
    public class ManagerServerComponent : Component
    {
        public Dictionary<long, DData> Reports = new Dictionary<long, DData>();
    }
}
