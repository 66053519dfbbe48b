using System.Collections.Generic;

namespace ETModel
{
    /// <summary>
    /// The loaded ("online") roles by UID.
    /// </summary>
    public class PlayerComponent : Component
    {
        public Dictionary<long, Role> Roles = new Dictionary<long, Role>();
    }
}
