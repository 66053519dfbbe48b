/*
 * Holds the admin audit entries in order; each entry's id is its position plus one.
 */
using System.Collections.Generic;

namespace ETModel
{
    public class WebAdminComponent : Component
    {
        public List<DData> Audits = new List<DData>();
    }
}
