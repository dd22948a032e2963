// Stand-in for the Brarovo Front host's API: the plug-in interface the host loads.
using System;

namespace Brarovo.Front.Api
{
    /// <summary>
    /// A plug-in of the host: started by its constructor, stopped by Dispose.
    /// </summary>
    public interface IFrontPlugin : IDisposable
    {
    }
}
