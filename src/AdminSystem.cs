using System;
using System.Linq;
using ETModel;

namespace ETHotfix
{
    public static class AdminSystem
    {
        /// <summary>
        /// Runs the inner handler whose class name is "cmd" with "args"; a message answers {}.
        /// </summary>
        public static async ETTask<DData> Handle(AdminComponent self, DData args)
        {
            string cmd = args.QueryString("cmd", null);
            object handler = Program.Handlers.Values.FirstOrDefault(h => h.GetType().Name == cmd) ?? throw new Exception("unknown cmd " + cmd);
            return await Program.Run(handler, args.QueryData("args") ?? new DData()) ?? new DData();
        }
    }
}
