/*
 * Handles one-way message 10005 by passing args to AreaFigureComponentSystem's figure-sync handler
 * on the AreaFigureComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_G2AS_SYNC_FIGURES : AInnerMessage
    {
        public override ushort MsgID {get{return 10005;}}

        protected override ETTask Process(DData args)
        {
            return AreaFigureComponentSystem.MSG_G2AS_SYNC_FIGURES(SingleComponent<AreaFigureComponent>.Instance, args);
        }
    }
}
