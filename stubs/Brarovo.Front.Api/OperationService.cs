// Stand-in for the Brarovo Front host's API: the messages the host shows the cashier, here on
// standard output.
using System;

namespace Brarovo.Front.Api
{
    /// <summary>
    /// Shows messages to the cashier.
    /// </summary>
    public sealed class OperationService
    {
        /// <summary>
        /// Shows a notification from <paramref name="source"/> for <paramref name="timeout"/>.
        /// </summary>
        public void AddNotificationMessage(string message, string source, TimeSpan timeout)
        {
            Console.WriteLine($"[{source}] notification ({timeout.TotalSeconds:0} s): {message}");
        }

        /// <summary>
        /// Shows an error from <paramref name="source"/> for <paramref name="timeout"/>.
        /// </summary>
        public void AddErrorMessage(string message, string source, TimeSpan timeout)
        {
            Console.WriteLine($"[{source}] error ({timeout.TotalSeconds:0} s): {message}");
        }
    }
}
