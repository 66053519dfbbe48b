// Stand-in for the ET framework, which no registry serves.
using System;

namespace ETModel
{
    /// <summary>
    /// Writes the server's log lines to standard output.
    /// </summary>
    public static class Log
    {
        public static void Info(string message)
        {
            Console.WriteLine($"{DateTime.Now:HH:mm:ss} {message}");
        }
    }
}
