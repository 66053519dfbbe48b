/*
 * Handles inner command 1009 by passing the whole args to WordFilterSystem on the
 * WordFilterComponent singleton and returning its reply.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_A2M_LOAD_WORD_FILTER : AInnerCommand
    {
        public override ushort MsgID {get{return 1009;}}

        public override ETTask<DData> Handle(DData args)
        {
            return WordFilterSystem.CMD_A2M_LOAD_WORD_FILTER(SingleComponent<WordFilterComponent>.Instance, args);
        }
    }
}
