/*
 * Serves roles from the in-memory cache of loaded roles: GetOrLoad reads a missing role from its
 * file and caches it, and BroadcastAction runs an action on every cached role.
 */
using System;
using System.IO;
using ETModel;

namespace ETHotfix
{
    public static class PlayerComponentSystem
    {
        /// <summary>
        /// The loaded role, else the role read from its file, kept from then on.
        /// </summary>
        public static async ETTask<Role> GetOrLoad(this PlayerComponent self, long uid)
        {
            if (!self.Roles.TryGetValue(uid, out Role role))
            {
                // For uid 42 this reads Role/42.json; a missing file throws before anything is
                // cached.
                role = Role.Read(Path.Combine(Program.DataFolder, "Role", uid + ".json"));
                // Later calls for this uid get this same object.
                self.Roles[uid] = role;
            }
            return role;
        }

        public static void BroadcastAction(this PlayerComponent self, Action<Role> action, string label)
        {
            foreach (Role role in self.Roles.Values)
            {
                action(role);
            }
            Log.Info($"{label}: {self.Roles.Count} roles");
        }
    }
}
