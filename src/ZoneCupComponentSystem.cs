/*
 * Keeps a cross-server cup's teams, votes and remote servers, and answers queries that group,
 * pair, count and rank the teams. Because Teams is sorted by id, groups, pairs and ties all come
 * out in ascending id order. Matches builds the pairs of one group, Match finds the pair holding
 * one team, and Votes counts one team's votes; the vote and match commands build their answers
 * from these helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ETModel;

namespace ETHotfix
{
    public static class ZoneCupComponentSystem
    {
        public static async ETTask<DData> CMD_G2CS_ZONECUP_UPDATE_TEAM(ZoneCupComponent self, DData args)
        {
            // The whole request becomes the team's entry, replacing any earlier one, so its group
            // and score are whatever the last update sent; a missing team id stores under 0.
            self.Teams[args.QueryLong("team", 0)] = args;
            return args;
        }

        public static async ETTask<DData> CMD_G2CS_ZONECUP_LOAD_GROUPS(ZoneCupComponent self, DData args)
        {
            // Teams with no group fall under the empty-string key; since Teams enumerates by id
            // and GroupBy keeps order, each list is ascending, e.g. {"A":[1,4],"B":[2]}.
            return new DData { ["groups"] = self.Teams.GroupBy(team => team.Value.QueryString("group", "")).ToDictionary(group => group.Key, group => group.Select(team => team.Key).ToList()) };
        }

        public static async ETTask<DData> CMD_G2CS_ZONECUP_LOAD_MATCH(ZoneCupComponent self, DData args)
        {
            // A missing group asks for the teams that have no group.
            return new DData { ["matches"] = Matches(self, args.QueryString("group", "")) };
        }

        public static async ETTask<DData> CMD_G2CS_ZONECUP_MY_MATCH(ZoneCupComponent self, DData args)
        {
            // Throws for an unknown team; otherwise answers the one- or two-team pair that holds
            // it.
            return new DData { ["match"] = Match(self, args.QueryLong("team", 0)) };
        }

        /// <summary>
        /// A role's new vote replaces its old one.
        /// </summary>
        public static async ETTask<DData> CMD_G2CS_ZONECUP_VOTE(ZoneCupComponent self, DData args)
        {
            long team = args.QueryLong("team", 0);
            // Only known teams can be voted for, so no vote ever names an unknown id.
            if (!self.Teams.ContainsKey(team))
            {
                throw new Exception("unknown team " + team);
            }
            // Keyed by guid, so voting again moves the role's single vote: voting 3 and then 5
            // takes one from 3 and adds one to 5.
            self.Votes[args.QueryString("guid", null)] = team;
            return new DData { ["team"] = team, ["votes"] = Votes(self, team) };
        }

        public static async ETTask<DData> CMD_G2CS_ZONECUP_VOTE_LIST(ZoneCupComponent self, DData args)
        {
            DData votes = new DData();
            // Every team is listed, with 0 when nobody voted for it; keys are ids as text because
            // DData keys are strings.
            foreach (long team in self.Teams.Keys)
            {
                votes[team.ToString()] = Votes(self, team);
            }
            return new DData { ["votes"] = votes };
        }

        public static async ETTask<DData> CMD_G2CS_ZONECUP_VOTE_MATCH(ZoneCupComponent self, DData args)
        {
            // Each team of the asked team's pair with its current count, e.g.
            // [{"team":3,"votes":2},{"team":5,"votes":0}].
            return new DData { ["match"] = Match(self, args.QueryLong("team", 0)).Select(team => new DData { ["team"] = team, ["votes"] = Votes(self, team) }).ToList() };
        }

        /// <summary>
        /// The team ids, highest score first.
        /// </summary>
        public static async ETTask<DData> CMD_G2CS_ZONECUP_DAN_RANK(ZoneCupComponent self, DData args)
        {
            // OrderByDescending is stable, so teams with equal scores keep ascending id order; a
            // team with no score counts as 0.
            return new DData { ["rank"] = self.Teams.OrderByDescending(team => team.Value.QueryLong("score", 0)).Select(team => team.Key).ToList() };
        }

        public static async ETTask MSG_G2CS_ZONECUP_SYNC_REMOTE(ZoneCupComponent self, DData args)
        {
            // Keeps only the latest sync for each remote id.
            self.Remotes[args.QueryLong("id", 0)] = args;
        }

        /// <summary>
        /// The group's teams in id order, paired 1st with 2nd, 3rd with 4th; an odd last team stands
        /// alone.
        /// </summary>
        private static List<List<long>> Matches(ZoneCupComponent self, string group)
        {
            // Taken from the id-sorted Teams, so the list is ascending; with ids 3, 5 and 8 in a
            // group, the loop yields [[3,5],[8]].
            List<long> teams = self.Teams.Where(team => team.Value.QueryString("group", "") == group).Select(team => team.Key).ToList();
            List<List<long>> matches = new List<List<long>>();
            for (int i = 0; i < teams.Count; i += 2)
            {
                matches.Add(teams.Skip(i).Take(2).ToList());
            }
            return matches;
        }

        private static List<long> Match(ZoneCupComponent self, long team)
        {
            if (!self.Teams.TryGetValue(team, out DData data))
            {
                throw new Exception("unknown team " + team);
            }
            // Pairs are rebuilt from the team's current group, so adding a team with a lower id
            // shifts the pairs; First finds a pair because the team is in its own group.
            return Matches(self, data.QueryString("group", "")).First(match => match.Contains(team));
        }

        private static long Votes(ZoneCupComponent self, long team)
        {
            // Scans every vote, so the cost grows with the number of voters.
            return self.Votes.Values.LongCount(vote => vote == team);
        }
    }
}
