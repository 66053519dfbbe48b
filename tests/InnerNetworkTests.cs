using ETHotfix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A bad request answers with an error field instead of stopping the dispatcher.
    /// </summary>
    public class InnerNetworkTests
    {
        [Fact]
        public void UnknownMsgIdAndBadJsonAnswerAnErrorAndTheServerGoesOn()
        {
            Server.Start();
            Assert.Equal("unknown MsgID 9999", Server.Call("9999 {}")["error"]);
            Assert.True(Server.Call("1002 {bad").ContainsKey("error"));
            // A line with no id or JSON at all also gets an error.
            Assert.True(Server.Call("x").ContainsKey("error"));
            // 1003 is a message, so there is no answer line to parse.
            Assert.Null(Server.Call("1003 {\"id\":7}"));
            // Dispatch is called directly to see the raw answer text, which shows server 7 as
            // ready.
            Assert.Equal("{\"ready\":[7]}", Program.Dispatch("1002 {}"));
        }
    }
}
