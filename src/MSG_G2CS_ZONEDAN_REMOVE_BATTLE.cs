/*
 * Handles one-way message 9203 by passing args to ZoneDanComponentSystem's remove-battle handler
 * on the ZoneDanComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_G2CS_ZONEDAN_REMOVE_BATTLE : AInnerMessage
    {
        public override ushort MsgID {get{return 9203;}}

        protected override ETTask Process(DData args)
        {
            return ZoneDanComponentSystem.MSG_G2CS_ZONEDAN_REMOVE_BATTLE(SingleComponent<ZoneDanComponent>.Instance, args);
        }
    }
}
