namespace ETModel
{
    /// <summary>
    /// The game side of the destiny arena cup, under the cup match's rules.
    /// </summary>
    public class DestinyArenaCupMatchComponent : CupMatchComponent
    {
    }
}
