namespace ETModel
{
    /// <summary>
    /// The castle peak activity's config, as read from &lt;data folder&gt;/CastlePeak.json.
    /// </summary>
    public class CastlePeakComponent : Component
    {
        public DData Config;
    }
}
