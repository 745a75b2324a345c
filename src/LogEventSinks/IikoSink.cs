namespace Plugin.Extension.LogEventSinks
{
    using System;
    using Resto.Front.Api;
    using Serilog.Core;
    using Serilog.Events;

    /// <summary>
    /// Log Sink for plugin.
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// Format Provider.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="IikoSink"/> class.
        /// </summary>
        /// <param name="formatProvider">Format Provider.</param>
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Emit Log Event.
        /// </summary>
        /// <param name="logEvent"> Log Event.</param>
        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal go to Log.Error. The exception-bearing case must come first; the return
            // keeps the message from also being written by the plain Error branch below.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                // Verbose, Debug and Warning land here. Exceptions attached to these levels are
                // not passed on.
                PluginContext.Log.Warn(message);
            }
        }
    }
}
