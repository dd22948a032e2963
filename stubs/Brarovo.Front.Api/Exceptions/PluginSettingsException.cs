// Stand-in for the Brarovo Front host's API: a plug-in cannot run with its settings.
using System;

namespace Brarovo.Front.Api.Exceptions
{
    /// <summary>
    /// The plug-in's settings do not let it run.
    /// </summary>
    public class PluginSettingsException : Exception
    {
        public PluginSettingsException(string message) : base(message)
        {
        }
    }
}
