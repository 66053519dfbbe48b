using System.IO;
using ETModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Checks the manager's server state, the email audit ids and the list files, which are read on
    /// every request.
    /// </summary>
    public class ManagerTests
    {
        private readonly string folder = Server.Start();

        [Fact]
        public void ServerReadyReportAndAdminMeetInTheState()
        {
            // A report is a message with no answer, stored under its server id.
            Assert.Null(Server.Call("1001 {\"id\":4,\"online\":12}"));
            Assert.Equal(12, SingleComponent<ManagerServerComponent>.Instance.Reports[4].QueryLong("online", 0));
            Server.Call("1003 {\"id\":1}");
            Server.Call("4009 {\"id\":3}");
            // Readiness arrives four ways: directly (1003), through 4009, and wrapped as a command
            // (1005, answered with {}) or as a message (1007, no answer).
            Assert.Equal("{}", Server.Call("1005 {\"cmd\":\"MSG_M2A_SERVER_READY\",\"args\":{\"id\":2}}").ToString());
            Assert.Null(Server.Call("1007 {\"cmd\":\"MSG_M2A_SERVER_READY\",\"args\":{\"id\":5}}"));
            // Both wrapper routes query the same state and list the ids in order.
            Assert.Equal("{\"ready\":[1,2,3,5]}", Server.Call("1005 {\"cmd\":\"CMD_M2A_QUERY_STATE\"}").ToString());
            Assert.Equal("{\"ready\":[1,2,3,5]}", Server.Call("1006 {\"cmd\":\"CMD_M2A_QUERY_STATE\",\"args\":{}}").ToString());
            Assert.Equal("unknown cmd x", Server.Call("1006 {\"cmd\":\"x\"}")["error"]);
        }

        [Fact]
        public void EmailHiveAuditsUnderTheNextId()
        {
            Server.Call("3006 {}");
            // Each 3006 takes the next id, so the second call gets 2.
            Assert.Equal("{\"id\":2,\"op\":\"SendMailRoleAttach\"}", Server.Call("3006 {}").ToString());
        }

        [Fact]
        public void ListsAreReadAgainOnEachRequest()
        {
            Assert.Equal("{\"accounts\":[\"tester\"]}", Server.Call("1008 {}").ToString());
            File.WriteAllText(Path.Combine(folder, "WordFilter.json"), "{\"words\":[\"x\"]}");
            Assert.Equal("{\"words\":[\"x\"]}", Server.Call("1009 {}").ToString());
            // With the alias file deleted, the request fails with the file system's message.
            File.Delete(Path.Combine(folder, "DistAlias.json"));
            Assert.Contains("Could not find", Server.Call("1010 {}")["error"].ToString());
        }
    }
}
