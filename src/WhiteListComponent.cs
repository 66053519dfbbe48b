/*
 * Holds WhiteList.json as last read; it is null until the first load.
 */
namespace ETModel
{
    public class WhiteListComponent : Component
    {
        public DData Data;
    }
}
