// Stand-in for the Brarovo Front host's API: what the host hands every plug-in. Notifications
// and errors are shown on standard output, the log goes to standard error, and Shutdown is only
// recorded, so that the host's part can dispose the plug-in.
using System;

namespace Brarovo.Front.Api
{
    /// <summary>
    /// The host's services for a plug-in.
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// The host's log, written to standard error.
        /// </summary>
        public static ILog Log { get; } = new ConsoleLog();

        /// <summary>
        /// The host's messages to the cashier, shown on standard output.
        /// </summary>
        public static OperationService Operations { get; } = new OperationService();

        /// <summary>
        /// True once a plug-in has asked the host to shut it down.
        /// </summary>
        public static bool IsShutdownRequested { get; private set; }

        /// <summary>
        /// Asks the host to shut the plug-in down.
        /// </summary>
        public static void Shutdown()
        {
            IsShutdownRequested = true;
            Console.WriteLine("Shutdown requested");
        }

        private sealed class ConsoleLog : ILog
        {
            public void Debug(string message) => Console.Error.WriteLine($"DEBUG {message}");

            public void Error(string message) => Console.Error.WriteLine($"ERROR {message}");
        }
    }
}
