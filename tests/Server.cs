/*
 * Gives each test a private copy of the shipped Data folder and drives the program one request
 * line at a time. Call parses each answer into a DData, and Role writes a role file in the shape
 * the program reads. The tests share one running program and its single-instance components, so
 * parallel runs are turned off.
 */
using System;
using System.IO;
using ETHotfix;
using ETModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the program on a temporary copy of the shipped data folder and sends it request lines.
    /// </summary>
    public static class Server
    {
        public static string Start()
        {
            // A new folder for each start keeps files written by one test out of the next.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // Server.Role writes into this subfolder.
            Directory.CreateDirectory(Path.Combine(folder, "Role"));
            // The Data folder is read from beside the test binaries.
            foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Data")))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            Program.Start(folder);
            return folder;
        }

        public static DData Call(string line)
        {
            string answer = Program.Dispatch(line);
            // A message has no answer, so Call gives null for it.
            return answer == null ? null : DData.Parse(answer);
        }

        public static void Role(string folder, string guid, string account, long version, long tickets, long score)
        {
            // The file name and the UID field both come from the guid, the name is "n" plus the
            // guid, and the score sits under DiceMapInfo.
            File.WriteAllText(Path.Combine(folder, "Role", RadixHelper.UID(guid) + ".json"),
                $"{{\"UID\":{RadixHelper.UID(guid)},\"Account\":\"{account}\",\"Name\":\"n{guid}\",\"SeasonVersion\":{version},\"SeasonTickets\":{tickets},\"DiceMapInfo\":{{\"Score\":{score}}}}}");
        }
    }
}
