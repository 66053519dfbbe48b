/*
 * Keeps a game-side cup vote, keyed by role UID. A synced cup object allows voting, and each
 * role's votes gather in its own list. A reset clears both the cup and all lists.
 */
using System;
using System.Collections.Generic;
using ETModel;

namespace ETHotfix
{
    public static class CupMatchSystem
    {
        /// <summary>
        /// Adds the team to the role's votes; refused while no cup data was sent.
        /// </summary>
        public static async ETTask<DData> CMD_CS2G_ZONECUP_VOTE(CupMatchComponent self, Role role, string me, DData args)
        {
            // Votes are refused until a sync has delivered cup data, and again after any reset.
            if (self.Cup == null)
            {
                throw new Exception("no cup");
            }
            // A role's first vote creates its list.
            if (!self.Votes.TryGetValue(role.UID, out List<long> votes))
            {
                self.Votes[role.UID] = votes = new List<long>();
            }
            // Votes are appended, so voting twice for team 4 lists 4 twice; a vote with no team
            // records 0.
            votes.Add(args.QueryLong("team", 0));
            return new DData { ["votes"] = votes };
        }

        public static async ETTask MSG_CS2G_ZONECUP_RESET(CupMatchComponent self, DData args)
        {
            self.Cup = null;
            self.Votes.Clear();
        }

        public static async ETTask MSG_CS2G_ZONECUP_SYNC_REMOTE(CupMatchComponent self, DData args)
        {
            // Any synced object, even an empty one, opens voting.
            self.Cup = args;
        }
    }
}
