// Stand-in for the Brarovo Front host's API: the host's log, as the plug-in writes to it.
namespace Brarovo.Front.Api
{
    /// <summary>
    /// The host's log.
    /// </summary>
    public interface ILog
    {
        /// <summary>
        /// Writes a debug line.
        /// </summary>
        void Debug(string message);

        /// <summary>
        /// Writes an error line.
        /// </summary>
        void Error(string message);
    }
}
