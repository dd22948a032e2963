/*
 * Checks that constructing the plug-in ends with a cashier message naming the plug-in, log lines
 * about not starting and about the trial, and a shutdown request. It also checks that Dispose
 * afterwards throws nothing.
 */
using System;
using System.IO;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Resources;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Project.Infrastructure;
using Xunit;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Tests
{
    public class PluginStartTests
    {
        [Fact]
        public void StartEndsInTheTrialMessageAndShutdown()
        {
            var shown = new StringWriter();
            var log = new StringWriter();
            var (oldOut, oldError) = (Console.Out, Console.Error);
            // PluginContext writes messages to standard output and the log to standard error, so
            // both are captured. The finally restores them because the console is shared by the
            // whole process.
            Console.SetOut(shown);
            Console.SetError(log);
            try
            {
                var plugin = new EpsonItaly();

                // IsShutdownRequested is static and has no reset, so once set it stays true for
                // every later test in the same process.
                Assert.True(PluginContext.IsShutdownRequested);
                Assert.Null(Record.Exception(() => plugin.Dispose()));
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetError(oldError);
            }

            Assert.Contains($"{Language.PluginFailedToStart} {GlobalConst.NamePlugin}", shown.ToString());
            Assert.Contains("Plugin not started", log.ToString());
            Assert.Contains(Language.TrialVersionActiveUntil, log.ToString());
        }
    }
}
