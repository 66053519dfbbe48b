/*
 * Hooks BulletChatComponent into the framework's awake, load and update lifecycle, and each hook
 * forwards to a static method in BulletChatComponentSystem, which holds the logic.
 */
using ETModel;

namespace ETHotfix
{
    [ObjectSystem]
    public class BulletChatAwakeSystem : AwakeSystem<BulletChatComponent>
    {
        public override void Awake(BulletChatComponent self)
        {
            BulletChatComponentSystem.Awake(self);
        }
    }
    
    [ObjectSystem]
    public class BulletChatLoadSystem : LoadSystem<BulletChatComponent>
    {
        public override void Load(BulletChatComponent self)
        {
            BulletChatComponentSystem.Load(self);
        }
    }

    [ObjectSystem]
    public class BulletChatUpdateSystem : UpdateSystem<BulletChatComponent>
    {
        /// <summary>
        /// Called on every framework update tick for the component.
        /// </summary>
        public override void Update(BulletChatComponent self)
        {
            BulletChatComponentSystem.Update(self);
        }
    }
}
