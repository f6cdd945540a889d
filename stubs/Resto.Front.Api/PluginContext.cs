// Stand-in for the host's plugin API (Resto.Front.Api), which is not served here: its plugin log
// writes each entry to standard output as one line "LEVEL message", an exception on the lines after.
namespace Resto.Front.Api
{
    using System;

    public static class PluginContext
    {
        /// <summary>
        /// The host's log for this plugin.
        /// </summary>
        public static PluginLog Log { get; } = new PluginLog();
    }

    public sealed class PluginLog
    {
        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) =>
            Write("ERROR", message + Environment.NewLine + exception);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
