namespace ETModel
{
    /// <summary>
    /// The destiny arena cup: a zone cup of its own, under the same rules.
    /// </summary>
    public class ZoneDestinyArenaCupComponent : ZoneCupComponent
    {
    }
}
