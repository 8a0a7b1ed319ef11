using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using ILogger = Serilog.ILogger;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Serilog sink that forwards each event to the till's own log, so plugin messages appear
    /// alongside host messages.
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var logEventMessage = logEvent.RenderMessage(_formatProvider);
            switch (logEvent.Level)
            {
                // The order of these cases matters: the guarded Error and Fatal cases must come
                // before the plain ones, or exceptions would be dropped.
                case LogEventLevel.Error when logEvent.Exception != null:
                case LogEventLevel.Fatal when logEvent.Exception != null:
                    PluginContext.Log.Error(logEventMessage, logEvent.Exception);
                    break;
                case LogEventLevel.Error:
                case LogEventLevel.Fatal:
                    PluginContext.Log.Error(logEventMessage);
                    break;
                case LogEventLevel.Information:
                    PluginContext.Log.Info(logEventMessage);
                    break;
                // Verbose, Debug and Warning land here.
                default:
                    PluginContext.Log.Warn(logEventMessage);
                    break;
            }
        }
    }
}
