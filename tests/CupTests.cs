using ETModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the same team, vote, sync and reset checks against the zone cup ids and the destiny
    /// arena cup ids. The constructor seeds five identical teams into both cups, so each Theory row
    /// must give the same answers.
    /// </summary>
    public class CupTests
    {
        public CupTests()
        {
            Server.Start();
            // Each entry is team, group and score.
            foreach (string team in new[] { "1,1,5", "2,1,9", "3,1,7", "4,2,8", "5,2,1" })
            {
                string[] t = team.Split(',');
                Server.Call($"9220 {{\"team\":{t[0]},\"group\":{t[1]},\"score\":{t[2]}}}");
                Server.Call($"17214 {{\"team\":{t[0]},\"group\":{t[1]},\"score\":{t[2]}}}");
            }
        }

        [Theory]
        [InlineData(9217, 9218, 9219, 9222)]
        [InlineData(17211, 17212, 17213, 17216)]
        public void TeamsAreGroupedPairedAndRanked(int groups, int match, int myMatch, int rank)
        {
            Assert.Equal("{\"groups\":{\"1\":[1,2,3],\"2\":[4,5]}}", Server.Call(groups + " {}").ToString());
            // Group 1's teams are paired in order, and the odd team is left alone.
            Assert.Equal("{\"matches\":[[1,2],[3]]}", Server.Call(match + " {\"group\":1}").ToString());
            Assert.Equal("{\"match\":[4,5]}", Server.Call(myMatch + " {\"team\":5}").ToString());
            Assert.Equal("unknown team 9", Server.Call(myMatch + " {\"team\":9}")["error"]);
            // Ranked by score from high to low: 9, 8, 7, 5, 1.
            Assert.Equal("{\"rank\":[2,4,3,1,5]}", Server.Call(rank + " {}").ToString());
        }

        [Theory]
        [InlineData(9213, 9214, 9215)]
        [InlineData(17207, 17208, 17209)]
        public void ALaterVoteReplacesTheRolesOldOne(int vote, int list, int match)
        {
            Server.Call(vote + " {\"guid\":\"a\",\"team\":1}");
            Server.Call(vote + " {\"guid\":\"b\",\"team\":1}");
            // a's vote moves from team 1 to team 2, so team 2 gets one vote and team 1 keeps only
            // b's.
            Assert.Equal("{\"team\":2,\"votes\":1}", Server.Call(vote + " {\"guid\":\"a\",\"team\":2}").ToString());
            // The unknown team is refused and a's vote stays on team 2, as the list below shows.
            Assert.Equal("unknown team 9", Server.Call(vote + " {\"guid\":\"a\",\"team\":9}")["error"]);
            // Teams with no votes still appear, with zero.
            Assert.Equal("{\"votes\":{\"1\":1,\"2\":1,\"3\":0,\"4\":0,\"5\":0}}", Server.Call(list + " {}").ToString());
            Assert.Equal("{\"match\":[{\"team\":1,\"votes\":1},{\"team\":2,\"votes\":1}]}", Server.Call(match + " {\"team\":1}").ToString());
        }

        [Fact]
        public void SyncRemoteIsKeptByServerId()
        {
            // Each cup keeps its own remotes: id 3 goes only to the zone cup and id 4 only to the
            // arena cup.
            Server.Call("9211 {\"id\":3}");
            Server.Call("17205 {\"id\":4}");
            Assert.True(SingleComponent<ZoneCupComponent>.Instance.Remotes.ContainsKey(3));
            Assert.True(SingleComponent<ZoneDestinyArenaCupComponent>.Instance.Remotes.ContainsKey(4));
        }

        [Theory]
        [InlineData(9212, 9216, 9221)]
        [InlineData(17206, 17210, 17215)]
        public void GameSideVotesOnlyWhileACupIsSynced(int sync, int vote, int reset)
        {
            // Role a is written into the folder of a second Start, and 16001 then loads it, so the
            // game-side vote is not refused as coming from an offline role.
            Server.Role(Server.Start(), "a", "one", 1, 0, 0);
            Server.Call("16001 {\"guid\":\"a\"}");
            Assert.Equal("no cup", Server.Call(vote + " {\"guid\":\"a\",\"team\":1}")["error"]);
            Server.Call(sync + " {\"id\":1}");
            Server.Call(vote + " {\"guid\":\"a\",\"team\":1}");
            // Unlike the zone-side vote, game-side votes pile up in order.
            Assert.Equal("{\"votes\":[1,2]}", Server.Call(vote + " {\"guid\":\"a\",\"team\":2}").ToString());
            // After a reset no cup is synced, so voting is refused again.
            Server.Call(reset + " {}");
            Assert.Equal("no cup", Server.Call(vote + " {\"guid\":\"a\",\"team\":1}")["error"]);
        }
    }
}
