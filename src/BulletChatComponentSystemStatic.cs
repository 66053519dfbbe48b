using System;
using ETModel;

namespace ETHotfix
{
    /// <summary>
    /// The bullet chat activity's logic, that the hooks in BulletChatComponentSystem.cs forward to.
    /// </summary>
    public static class BulletChatComponentSystem
    {
        public static void Awake(BulletChatComponent self)
        {
            Load(self);
        }

        public static void Load(BulletChatComponent self)
        {
            DData config = Program.ReadData("BulletChat.json");
            self.Start = config.QueryLong("start", 0);
            self.End = config.QueryLong("end", 0);
        }

        /// <summary>
        /// Opens the activity when the time enters its window and closes it when the time leaves.
        /// </summary>
        public static void Update(BulletChatComponent self)
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            bool open = now >= self.Start && now < self.End;
            if (open != self.Open)
            {
                self.Open = open;
                Log.Info(open ? "bullet chat open" : "bullet chat closed");
            }
        }
    }
}
