/*
 * Writes the SailPlay start and stop messages through Serilog's static Log, taking the terminal
 * name from the SailPlay PluginContext.
 */
using System;
using System.Collections.Generic;
using Serilog;

namespace Plugin.SailPlay
{
    public static class Main
    {
        public static void Run(Stack<IDisposable> subscriptions, string projectName, string releaseType, string releaseVersion)
        {
            // This is the SailPlay PluginContext, so Initialize must run first, or Operations is
            // null and this throws NullReferenceException.
            var terminal = PluginContext.Operations.GetHostTerminal();
            Log.Information("SailPlay {ProjectName} ({ReleaseType} {ReleaseVersion}) runs on terminal {TerminalName}",
                projectName, releaseType, releaseVersion, terminal?.Name);
        }

        public static void Stop()
        {
            Log.Information("SailPlay stopped.");
        }
    }
}
