namespace ETModel
{
    /// <summary>
    /// A role's dice map progress.
    /// </summary>
    public class DiceMapInfo
    {
        public long Score { get; set; }

        public DData ExportMatchData()
        {
            return new DData { ["score"] = Score };
        }
    }
}
