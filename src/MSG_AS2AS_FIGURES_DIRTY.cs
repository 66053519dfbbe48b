/*
 * Handles one-way message 10002 by passing args to AreaFigureComponentSystem's figures-dirty
 * handler on the AreaFigureComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_AS2AS_FIGURES_DIRTY : AInnerMessage
    {
        public override ushort MsgID {get{return 10002;}}

        protected override ETTask Process(DData args)
        {
            return AreaFigureComponentSystem.MSG_AS2AS_FIGURES_DIRTY(SingleComponent<AreaFigureComponent>.Instance, args);
        }
    }
}
