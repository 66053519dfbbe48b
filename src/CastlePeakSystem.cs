/*
 * Reads CastlePeak.json from the data folder into the component and logs it as JSON.
 */
using ETModel;

namespace ETHotfix
{
    public static class CastlePeakSystem
    {
        public static void Load(CastlePeakComponent self)
        {
            self.Config = Program.ReadData("CastlePeak.json");
            Log.Info($"castle peak: {self.Config}");
        }
    }
}
