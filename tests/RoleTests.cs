using ETModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The constructor writes three offline role files: a and b under account one, c under account
    /// two, with season versions, tickets and dice map scores.
    /// </summary>
    public class RoleTests
    {
        public RoleTests()
        {
            string folder = Server.Start();
            Server.Role(folder, "a", "one", 1, 5, 30);
            Server.Role(folder, "b", "one", 2, 6, 40);
            Server.Role(folder, "c", "two", 1, 7, 50);
        }

        [Fact]
        public void LoginQueriesTheAccountsRolesAndGivesANewTokenEachTime()
        {
            // Only account one's roles are listed, with the uids that Server.Role wrote through
            // RadixHelper.UID.
            Assert.Equal("{\"roles\":[{\"uid\":10,\"name\":\"na\"},{\"uid\":11,\"name\":\"nb\"}]}", Server.Call("4010 {\"account\":\"one\"}").ToString());
            string token = Server.Call("4015 {\"account\":\"one\"}").QueryString("token", null);
            // Each login for the same account must give a different token.
            Assert.NotEqual(token, Server.Call("4015 {\"account\":\"one\"}").QueryString("token", null));
            Assert.Equal("no account", Server.Call("4015 {}")["error"]);
        }

        [Fact]
        public void RoleInfoAndMatchDataLoadAnOfflineRole()
        {
            // The score comes from the DiceMapInfo section of c's file, read without c being
            // online.
            Assert.Equal(50, Server.Call("16001 {\"guid\":\"c\"}").QueryLong("score", 0));
            // The file's fields come back with renamed, lower-case keys.
            Assert.Equal("{\"uid\":11,\"account\":\"one\",\"name\":\"nb\",\"seasonVersion\":2,\"seasonTickets\":6,\"score\":40}", Server.Call("3002 {\"guid\":\"b\"}").ToString());
            Assert.Contains("Could not find", Server.Call("3002 {\"guid\":\"z\"}")["error"].ToString());
        }

        [Fact]
        public void SeasonBeginClearsTicketsOfLoadedRolesOfAnotherVersion()
        {
            // Only a and b are loaded before the season begins; c stays on disk.
            Server.Call("3002 {\"guid\":\"a\"}");
            Server.Call("3002 {\"guid\":\"b\"}");
            Server.Call("17219 {\"version\":2}");
            // a was on version 1, so its tickets are cleared; b is already on version 2 and keeps
            // 6, and c, never loaded, keeps 7.
            Assert.Equal(0, Server.Call("3002 {\"guid\":\"a\"}").QueryLong("seasonTickets", -1));
            Assert.Equal(6, Server.Call("3002 {\"guid\":\"b\"}").QueryLong("seasonTickets", -1));
            Assert.Equal(7, Server.Call("3002 {\"guid\":\"c\"}").QueryLong("seasonTickets", -1));
        }

        [Fact]
        public void ZoneRoleCommandRefusesAnOfflineRole()
        {
            // Role a exists only on disk, and this zone command needs it online.
            Assert.Equal("role offline", Server.Call("9216 {\"guid\":\"a\"}")["error"]);
        }
    }
}
