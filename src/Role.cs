using System.IO;
using System.Text.Json;

namespace ETModel
{
    /// <summary>
    /// A game role, stored as &lt;data folder&gt;/Role/&lt;uid&gt;.json with these fields by name.
    /// </summary>
    public class Role
    {
        public long UID { get; set; }
        public string Account { get; set; }
        public string Name { get; set; }
        public long SeasonVersion { get; set; }
        public long SeasonTickets { get; set; }
        public DiceMapInfo DiceMapInfo { get; set; } = new DiceMapInfo();

        public static Role Read(string file)
        {
            return JsonSerializer.Deserialize<Role>(File.ReadAllText(file));
        }

        /// <summary>
        /// A new season version clears the tickets of the old one.
        /// </summary>
        public void ClearSeasonTicketsIfNeeded(long version)
        {
            if (SeasonVersion != version)
            {
                SeasonTickets = 0;
                SeasonVersion = version;
            }
        }
    }
}
