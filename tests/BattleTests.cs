using ETModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Covers dan matching, the destiny arena, the daily boss and the dice map. xUnit builds a new
    /// instance for each test, so the constructor gives every test a fresh server.
    /// </summary>
    public class BattleTests
    {
        public BattleTests()
        {
            Server.Start();
        }

        [Fact]
        public void DanMatesTheClosestScoresAndMovesThemAtTheEnd()
        {
            Server.Call("9201 {\"guid\":\"a\",\"score\":10}");
            Server.Call("9201 {\"guid\":\"b\",\"score\":30}");
            // The third join reports three players waiting.
            Assert.Equal(3, Server.Call("9201 {\"guid\":\"c\",\"score\":13}").QueryLong("waiting", 0));
            // a at 10 is mated with c at 13 (distance 3) rather than b at 30, and the first battle
            // gets id 1.
            Assert.Equal("{\"id\":1,\"red\":\"a\",\"blue\":\"c\"}", Server.Call("9202 {\"guid\":\"a\"}").ToString());
            Assert.Equal("no opponent", Server.Call("9202 {\"guid\":\"b\"}")["error"]);
            // The winner gains one point (13 to 14) and the loser drops one (10 to 9).
            Assert.Equal("{\"scores\":{\"c\":14,\"a\":9}}", Server.Call("9204 {\"id\":1,\"winner\":\"c\"}").ToString());
            Server.Call("9201 {\"guid\":\"a\"}");
            Server.Call("9202 {\"guid\":\"a\"}");
            // 9203 removes battle 2, so ending it afterwards reports it as unknown.
            Server.Call("9203 {\"id\":2}");
            Assert.Equal("unknown battle 2", Server.Call("9204 {\"id\":2,\"winner\":\"a\"}")["error"]);
        }

        [Fact]
        public void DestinyArenaRanksSwapsOnAWinOverAHigherRank()
        {
            Server.Call("17201 {\"guid\":\"a\"}");
            Server.Call("17201 {\"guid\":\"b\",\"power\":7}");
            // c joins third, so it ranks 3 and is shown the two players ranked above it.
            Assert.Equal("{\"rank\":3,\"list\":[{\"guid\":\"a\",\"rank\":1},{\"guid\":\"b\",\"rank\":2}]}", Server.Call("17201 {\"guid\":\"c\"}").ToString());
            Assert.Equal(7, Server.Call("17202 {\"target\":\"b\"}").QueryData("data").QueryLong("power", 0));
            Assert.True((bool)Server.Call("17203 {\"guid\":\"c\",\"target\":\"b\"}")["ok"]);
            Assert.Equal(3, Server.Call("17204 {\"guid\":\"c\",\"target\":\"a\",\"win\":false}").QueryLong("rank", 0));
            // The win swaps c and a, giving the order c, b, a.
            Assert.Equal(1, Server.Call("17204 {\"guid\":\"c\",\"target\":\"a\",\"win\":true}").QueryLong("rank", 0));
            Assert.Equal("{\"rank\":[{\"guid\":\"c\",\"rank\":1},{\"guid\":\"b\",\"rank\":2}]}", Server.Call("17218 {\"count\":2}").ToString());
            // a now ranks below c, so c may sweep it and gets back the same count.
            Assert.Equal(4, Server.Call("17217 {\"guid\":\"c\",\"target\":\"a\",\"times\":4}").QueryLong("times", 0));
            Assert.Equal("target not ranked below", Server.Call("17217 {\"guid\":\"a\",\"target\":\"c\"}")["error"]);
            Assert.Equal("unknown player z", Server.Call("17202 {\"target\":\"z\"}")["error"]);
        }

        [Fact]
        public void DailyBossAddsEachRolesAndTheTotalDamage()
        {
            Server.Call("17103 {\"guid\":\"a\",\"damage\":5}");
            Server.Call("17103 {\"guid\":\"a\",\"damage\":6}");
            Server.Call("17103 {\"guid\":\"b\",\"damage\":1}");
            ZoneDailyBossComponent boss = SingleComponent<ZoneDailyBossComponent>.Instance;
            // a's damage sums to 5 plus 6, and the total adds b's 1.
            Assert.Equal((11L, 12L), (boss.Damages["a"], boss.Total));
        }

        [Fact]
        public void DiceMapMatchesTheClosestOtherScore()
        {
            Server.Call("16002 {\"guid\":\"a\",\"score\":10}");
            // With only a stored, there is no other player to match.
            Assert.Equal("no match", Server.Call("16003 {\"guid\":\"a\"}")["error"]);
            Server.Call("16002 {\"guid\":\"b\",\"score\":30}");
            Server.Call("16002 {\"guid\":\"c\",\"score\":15}");
            Assert.Equal("c", Server.Call("16003 {\"guid\":\"a\"}").QueryString("guid", null));
        }
    }
}
