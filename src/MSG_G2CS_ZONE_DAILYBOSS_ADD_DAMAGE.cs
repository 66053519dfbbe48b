/*
 * Handles one-way message 17103 by passing args to ZoneDailyBossComponentSystem's add-damage
 * handler on the ZoneDailyBossComponent singleton; no reply data.
 */
using ETModel;

namespace ETHotfix
{
    public class MSG_G2CS_ZONE_DAILYBOSS_ADD_DAMAGE : AInnerMessage
    {
        public override ushort MsgID {get{return 17103;}}
        protected override ETTask Process(DData args)
        {
            return ZoneDailyBossComponentSystem.MSG_G2CS_ZONE_DAILYBOSS_ADD_DAMAGE(SingleComponent<ZoneDailyBossComponent>.Instance, args);
        }
    }
}
