/*
 * Forwards Serilog events to the iiko Front plugin log. Each Serilog level maps to one of the host
 * log's Error, Info or Warn calls.
 */
namespace Plugin.Extension.LogEventSinks
{
    using Resto.Front.Api;

    using Serilog.Core;
    using Serilog.Events;

    using System;

    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            this._formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Renders the message template with its property values filled in, so the host log
            // receives plain text.
            string message = logEvent.RenderMessage(this._formatProvider);

            switch (logEvent.Level)
            {
                // The guarded cases are checked before the unguarded Error/Fatal cases below. A
                // Fatal event carrying an exception therefore ends up in Log.Error(message,
                // exception) and keeps its stack trace.
                case LogEventLevel.Error
                    when logEvent.Exception != null:
                case LogEventLevel.Fatal
                    when logEvent.Exception != null:
                    {
                        PluginContext.Log.Error(message, logEvent.Exception);
                    }

                    break;
                // This is reached only by Error or Fatal events without an exception.
                case LogEventLevel.Error:
                case LogEventLevel.Fatal:
                    {
                        PluginContext.Log.Error(message);
                    }

                    break;
                case LogEventLevel.Information:
                    {
                        PluginContext.Log.Info(message);
                    }

                    break;
                // Verbose, Debug and Warning land here and are written as warnings.
                default:
                    {
                        PluginContext.Log.Warn(message);
                    }

                    break;
            }
        }
    }
}
