/*
 * Handles inner command 10004 by passing args to AreaFigureComponentSystem's figure-query handler
 * on the AreaFigureComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_G2AS_QUERY_FIGURES : AInnerCommand
    {
        public override ushort MsgID {get{return 10004;}}

        public override ETTask<DData> Handle(DData args)
        {
            return AreaFigureComponentSystem.CMD_G2AS_QUERY_FIGURES(SingleComponent<AreaFigureComponent>.Instance, args);
        }
    }
}
