using ETModel;

namespace ETHotfix
{
    public static class WhiteListSystem
    {
        /// <summary>
        /// Reads WhiteList.json again and answers what was read.
        /// </summary>
        public static async ETTask<DData> CMD_A2M_LOAD_WHITELIST(WhiteListComponent self, DData args)
        {
            self.Data = Program.ReadData("WhiteList.json");
            return self.Data;
        }
    }
}
