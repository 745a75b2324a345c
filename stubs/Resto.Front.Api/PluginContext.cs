// Stand-in for the host program's plugin API: only the members that this library calls,
// each writing one entry to standard output.
namespace Resto.Front.Api
{
    using System;

    /// <summary>
    /// What the host hands to its plugins.
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// Gets the host's plugin log.
        /// </summary>
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// The host's plugin log, written to standard output.
    /// </summary>
    public class PluginLog
    {
        /// <summary>
        /// Writes an error.
        /// </summary>
        /// <param name="message">Message.</param>
        public void Error(string message)
        {
            Console.WriteLine("[ERROR] " + message);
        }

        /// <summary>
        /// Writes an error followed by its exception.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="exception">Exception.</param>
        public void Error(string message, Exception exception)
        {
            Console.WriteLine("[ERROR] " + message + Environment.NewLine + exception);
        }

        /// <summary>
        /// Writes an information.
        /// </summary>
        /// <param name="message">Message.</param>
        public void Info(string message)
        {
            Console.WriteLine("[INFO] " + message);
        }

        /// <summary>
        /// Writes a warning.
        /// </summary>
        /// <param name="message">Message.</param>
        public void Warn(string message)
        {
            Console.WriteLine("[WARN] " + message);
        }
    }
}
