/*
 * Starts every component and inner handler in one process, then serves requests over loopback TCP.
 * Main calls Start, accepts clients on a background task and gives each client its own Serve task.
 * The main thread calls EventSystem.Update and then sleeps 100 ms. Serve hands each line to
 * Dispatch, which finds the handler registered by Start and runs it through Run. Dispatch and
 * Update both run while holding the Handlers dictionary as a lock, so they never overlap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using ETModel;

namespace ETHotfix
{
    /// <summary>
    /// Runs every server role in one process and serves the inner handlers on TCP, one request a line
    /// "&lt;MsgID&gt; &lt;JSON&gt;"; handlers and Update take turns under one lock.
    /// </summary>
    public static class Program
    {
        public static string DataFolder;
        public static readonly Dictionary<ushort, object> Handlers = new Dictionary<ushort, object>();

        public static void Main(string[] args)
        {
            // The first argument is the port (default 20000) and the second the data folder
            // (default "Data"); Start runs before listening, so all handlers exist before the
            // first request.
            Start(args.Length > 1 ? args[1] : "Data");
            // Bound to loopback, so only processes on the same machine can connect.
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 20000);
            listener.Start();
            Log.Info($"listening on {listener.LocalEndpoint}");
            Task.Run(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Task.Run(() => Serve(client));
                }
            });
            while (true)
            {
                // Update takes the same lock as Dispatch, so component state is never touched by
                // both at once.
                lock (Handlers)
                {
                    EventSystem.Update();
                }
                Thread.Sleep(100);
            }
        }

        private static void Serve(TcpClient client)
        {
            using StreamReader reader = new StreamReader(client.GetStream());
            using StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
            string line;
            // ReadLine answers null once the client closes, which ends the loop.
            while ((line = reader.ReadLine()) != null)
            {
                lock (Handlers)
                {
                    // Only the dispatch holds the lock, and writing happens after it is released,
                    // so a slow client does not hold up the others.
                    line = Dispatch(line);
                }
                // Messages answer null, so nothing is written back for them; errors still give a
                // line.
                if (line != null)
                {
                    writer.WriteLine(line);
                }
            }
        }

        /// <summary>
        /// Registers every inner handler by MsgID, adds every component once and runs Load.
        /// </summary>
        public static void Start(string dataFolder)
        {
            DataFolder = dataFolder;
            // Clearing first keeps a second Start from meeting the earlier handlers in
            // Handlers.Add.
            Handlers.Clear();
            EventSystem.Add(typeof(Program).Assembly);
            foreach (Type type in typeof(Program).Assembly.GetTypes())
            {
                if (type.IsAbstract)
                {
                    continue;
                }
                if (type.IsSubclassOf(typeof(AInnerCommand)) || type.IsSubclassOf(typeof(AInnerMessage)))
                {
                    object handler = Activator.CreateInstance(type);
                    // Each handler needs a public parameterless constructor; two handlers with the
                    // same MsgID make Dictionary.Add throw and stop Start.
                    Handlers.Add((ushort)type.GetProperty("MsgID").GetValue(handler), handler);
                }
                if (type.IsSubclassOf(typeof(Component)))
                {
                    Component component = (Component)Activator.CreateInstance(type);
                    // The instance goes into SingleComponent<T> for its exact type, so a subclass
                    // such as DestinyArenaCupMatchComponent gets an instance apart from its
                    // base's.
                    typeof(SingleComponent<>).MakeGenericType(type).GetField("Instance").SetValue(null, component);
                    EventSystem.Add(component);
                }
            }
            // Load runs once, after every component has been added.
            EventSystem.Load();
        }

        /// <summary>
        /// Runs one request line: a command's answer as JSON, null for a message, {"error":...} for
        /// any failure.
        /// </summary>
        public static string Dispatch(string line)
        {
            try
            {
                // A count of 2 splits only at the first space, so "7 {\"a\": 1}" gives "7" and the
                // whole JSON.
                string[] parts = line.Split(' ', 2);
                // A MsgID that is not a number in 0 to 65535 throws here and becomes an error
                // answer.
                if (!Handlers.TryGetValue(ushort.Parse(parts[0]), out object handler))
                {
                    throw new Exception("unknown MsgID " + parts[0]);
                }
                // A line holding only a MsgID runs with {}; the handler is awaited synchronously
                // while the lock is held.
                return Run(handler, DData.Parse(parts.Length > 1 ? parts[1] : "{}")).GetAwaiter().GetResult()?.ToString();
            }
            catch (Exception e)
            {
                // Any failure, whether parsing, an unknown MsgID or a handler exception, answers
                // {"error":"message"} and leaves the connection open.
                return new DData { ["error"] = e.Message }.ToString();
            }
        }

        /// <summary>
        /// Runs a registered handler: a command's answer, or null for a message.
        /// </summary>
        public static async ETTask<DData> Run(object handler, DData args)
        {
            // Start registers only commands and messages, so any other handler here is a message.
            if (handler is AInnerCommand command)
            {
                return await command.Handle(args);
            }
            await ((AInnerMessage)handler).Handle(args);
            return null;
        }

        public static DData ReadData(string name)
        {
            // Names are relative to the data folder; a missing file or bad JSON throws to the
            // caller.
            return DData.Parse(File.ReadAllText(Path.Combine(DataFolder, name)));
        }
    }
}
