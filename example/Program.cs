using System;
using Brarovo.Front.Api;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin;

namespace Example
{
    /// <summary>
    /// The host's part: loads the plug-in, and disposes it once it asks for Shutdown or the user
    /// presses Enter.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            IFrontPlugin plugin = new EpsonItaly();
            if (!PluginContext.IsShutdownRequested)
            {
                Console.WriteLine("Plug-in running; press Enter to stop it.");
                Console.ReadLine();
            }

            plugin.Dispose();
            Console.WriteLine("Plug-in disposed");
        }
    }
}
