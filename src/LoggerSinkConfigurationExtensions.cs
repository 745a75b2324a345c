namespace Plugin.Extension
{
    using System;
    using Plugin.Extension.LogEventSinks;

    /// <summary>
    /// Extensions for setup sinks Iiko.
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Adds an IikoSink to the logger.
        /// </summary>
        /// <param name="loggerConfiguration">SinkConfiguration.</param>
        /// <param name="formatProvider">IFormatProvider.</param>
        /// <returns>Updated LoggerConfiguration.</returns>
        public static Serilog.LoggerConfiguration IikoSink(
            this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Each call adds a new IikoSink to the pipeline. A null formatProvider is passed
            // through unchanged, so messages are rendered with Serilog's default, culture-invariant
            // formatting.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
