/*
 * Holds the area's known figures, keyed by guid text, as JSON values.
 */
namespace ETModel
{
    public class AreaFigureComponent : Component
    {
        public DData Figures = new DData();
    }
}
