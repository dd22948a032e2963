using System.Collections.Generic;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Tests
{
    /// <summary>
    /// A log that keeps the errors written to it.
    /// </summary>
    internal sealed class RecordingLog : ILog
    {
        public List<string> Errors { get; } = new List<string>();

        public void Debug(string message) { }

        public void Error(string message) => Errors.Add(message);
    }
}
