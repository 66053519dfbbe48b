using ETModel;

namespace ETHotfix
{
    public static class DistAliasSystem
    {
        /// <summary>
        /// Reads DistAlias.json again and answers what was read.
        /// </summary>
        public static async ETTask<DData> CMD_A2M_LOAD_DIST_ALIAS(DistAliasComponent self, DData args)
        {
            self.Data = Program.ReadData("DistAlias.json");
            return self.Data;
        }
    }
}
