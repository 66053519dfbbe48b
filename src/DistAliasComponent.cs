/*
 * Holds DistAlias.json as last read; it is null until the first load.
 */
namespace ETModel
{
    public class DistAliasComponent : Component
    {
        public DData Data;
    }
}
