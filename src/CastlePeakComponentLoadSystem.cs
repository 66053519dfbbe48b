/*
 * Registers a load hook for CastlePeakComponent that forwards to CastlePeakSystem.Load.
 */
using ETModel;

namespace ETHotfix
{
    [ObjectSystem]
    public class CastlePeakComponentLoadSystem : LoadSystem<CastlePeakComponent>
    {
        public override void Load(CastlePeakComponent self)
        {
            CastlePeakSystem.Load(self);
        }
    }
}
