/*
 * Checks figure sync and query, the bullet chat window and the castle peak config. The field
 * initializer starts a fresh server folder for each test, and the tests write JSON files into it
 * and then drive the EventSystem's Load and Update hooks by hand.
 */
using System;
using System.IO;
using ETModel;
using Xunit;

namespace Tests
{
    public class AreaAndActivityTests
    {
        private readonly string folder = Server.Start();

        [Fact]
        public void FiguresAreSyncedQueriedAndDroppedWhenDirty()
        {
            Server.Call("10005 {\"figures\":{\"a\":{\"lv\":1},\"b\":2,\"c\":3}}");
            // Guid z was never synced, so it is simply absent rather than an error.
            Assert.Equal("{\"figures\":{\"a\":{\"lv\":1},\"c\":3}}", Server.Call("10004 {\"guids\":[\"a\",\"c\",\"z\"]}").ToString());
            // After 10002 names a, a is dropped from both the guid query and the full list, while
            // b and c remain.
            Server.Call("10002 {\"guids\":[\"a\"]}");
            Assert.Equal("{\"figures\":{\"c\":3}}", Server.Call("10004 {\"guids\":[\"a\",\"c\"]}").ToString());
            Assert.Equal("{\"figures\":{\"b\":2,\"c\":3}}", Server.Call("10001 {}").ToString());
        }

        [Fact]
        public void BulletChatOpensInsideItsWindowOnly()
        {
            BulletChatComponent chat = SingleComponent<BulletChatComponent>.Instance;
            // Before any window file is loaded, the chat stays closed.
            EventSystem.Update();
            Assert.False(chat.Open);
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            File.WriteAllText(Path.Combine(folder, "BulletChat.json"), $"{{\"start\":{now - 1},\"end\":{now + 60}}}");
            // The file is read again only on Load, and Open is set only on Update, so both calls
            // are needed after each write.
            EventSystem.Load();
            EventSystem.Update();
            Assert.True(chat.Open);
            // A window that ended a second ago must close the chat again.
            File.WriteAllText(Path.Combine(folder, "BulletChat.json"), $"{{\"start\":{now - 9},\"end\":{now - 1}}}");
            EventSystem.Load();
            EventSystem.Update();
            Assert.False(chat.Open);
        }

        [Fact]
        public void CastlePeakLoadsItsConfig()
        {
            File.WriteAllText(Path.Combine(folder, "CastlePeak.json"), "{\"season\":4}");
            EventSystem.Load();
            Assert.Equal(4, SingleComponent<CastlePeakComponent>.Instance.Config.QueryLong("season", 0));
        }
    }
}
