/*
 * Adds an extension on Serilog's sink configuration, so the iiko sink can be registered fluently
 * as WriteTo.IikoSink() and configuration chaining continues.
 */
namespace Plugin.Extension
{
    using LogEventSinks;

    using Serilog;
    using Serilog.Configuration;

    using System;

    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
