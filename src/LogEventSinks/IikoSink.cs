/*
 * Serilog sink that renders each log event's message with the optional format provider and
 * forwards it to PluginContext.Log, picking the logging method by event level.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink: ILogEventSink
    {
        private readonly IFormatProvider? _formatProvider;

        public IikoSink(IFormatProvider? formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // Checked before the plain Error branch, so errors that carry an exception keep it
            // through the two-argument overload.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }
            if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Verbose, Debug, Warning and Fatal events all end up here as warnings.
            PluginContext.Log.Warn(message);

        }
    }
}
