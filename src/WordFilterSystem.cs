using ETModel;

namespace ETHotfix
{
    public static class WordFilterSystem
    {
        /// <summary>
        /// Reads WordFilter.json again and answers what was read.
        /// </summary>
        public static async ETTask<DData> CMD_A2M_LOAD_WORD_FILTER(WordFilterComponent self, DData args)
        {
            self.Data = Program.ReadData("WordFilter.json");
            return self.Data;
        }
    }
}
