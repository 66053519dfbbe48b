/*
 * Holds WordFilter.json as last read; it is null until the first load.
 */
namespace ETModel
{
    public class WordFilterComponent : Component
    {
        public DData Data;
    }
}
