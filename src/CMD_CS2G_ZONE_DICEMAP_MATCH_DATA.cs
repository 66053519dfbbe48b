/*
 * Handles inner command 16001 by getting or loading the player whose UID RadixHelper.UID derives
 * from the "guid" string, then returning that role's exported dice-map match data.
 */
using ETModel;

namespace ETHotfix
{
    public class CMD_CS2G_ZONE_DICEMAP_MATCH_DATA : AInnerCommand
    {
        public override ushort MsgID {get{return 16001;}}

        public override async ETTask<DData> Handle(DData args)
        {
            // 不需要校验在线，离线也需返回数据
            var role = await SingleComponent<PlayerComponent>.Instance.GetOrLoad(RadixHelper.UID(args.QueryString("guid", null)));
            return role.DiceMapInfo.ExportMatchData();
        }
    }
}
