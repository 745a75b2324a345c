namespace Plugin.Extension.Example
{
    using System;
    using Serilog;

    /// <summary>
    /// Logs a few events through the sink, as a plugin would.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point.
        /// </summary>
        public static void Main()
        {
            var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            logger.Information("Plugin started with {Count} orders", 3);
            logger.Warning("Order {Number} is late", 42);
            logger.Error("Printer not found");
            logger.Error(new InvalidOperationException("Connection lost"), "Sync failed");
            logger.Fatal(new InvalidOperationException("Out of memory"), "Plugin stopped");
        }
    }
}
