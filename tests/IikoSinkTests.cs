/*
 * Checks that the IikoSink registered through WriteTo turns Serilog events into the lines
 * PluginLog prints. Capture points Console.Out at a StringWriter for the life of one logger and
 * returns the captured text for exact comparison.
 */
namespace Plugin.Extension.Tests
{
    using Serilog;

    using System;
    using System.Globalization;
    using System.IO;

    using Xunit;

    // The tests share the console that the host's log writes to, so they stay in this one class.
    public class IikoSinkTests
    {
        private static string Capture(LoggerConfiguration configuration, Action<ILogger> write)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // The logger is disposed while output is still redirected, so anything written on
                // dispose is captured too.
                using (var logger = configuration.CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                // Restoring in finally keeps a failing write from leaving the console pointed at
                // this StringWriter.
                Console.SetOut(console);
            }

            return output.ToString();
        }

        [Fact]
        public void RegisteredSinkRendersEventsWithTheGivenCulture()
        {
            string output = Capture(
                new LoggerConfiguration().WriteTo.IikoSink(CultureInfo.GetCultureInfo("de-DE")),
                log => log.Information("Total {Total}", 1234.5m));

            // The de-DE culture uses a decimal comma, so 1234.5m renders as "1234,5".
            Assert.Equal("INFO Total 1234,5" + Environment.NewLine, output);
        }

        [Fact]
        public void ErrorAndFatalGoToErrorWithTheirExceptionOtherLevelsToWarn()
        {
            var exception = new InvalidOperationException("boom");
            string output = Capture(
                new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(),
                log =>
                {
                    log.Warning("Warning {Number}", 1);
                    log.Error("Error {Number}", 2);
                    log.Error(exception, "Error {Number}", 3);
                    log.Fatal(exception, "Fatal {Number}", 4);
                });

            string n = Environment.NewLine;
            // An event with an exception prints its message, a newline, the exception text, then
            // WriteLine's newline. Fatal is also printed as ERROR.
            Assert.Equal(
                "WARN Warning 1" + n + "ERROR Error 2" + n + "ERROR Error 3" + n + exception + n
                + "ERROR Fatal 4" + n + exception + n,
                output);
        }
    }
}
