/*
 * Handles inner command 10001 by passing args to AreaFigureComponentSystem's figure-loading
 * handler on the AreaFigureComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_AS2AS_LOAD_FIGURES : AInnerCommand
    {
        public override ushort MsgID {get{return 10001;}}

        public override ETTask<DData> Handle(DData args)
        {
            return AreaFigureComponentSystem.CMD_AS2AS_LOAD_FIGURES(SingleComponent<AreaFigureComponent>.Instance, args);
        }
    }
}
