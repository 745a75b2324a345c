namespace Plugin.Extension.Tests
{
    using System;
    using System.Globalization;
    using System.IO;
    using Serilog;
    using Serilog.Events;
    using Xunit;

    /// <summary>
    /// Tests of the sink through a logger made with WriteTo.IikoSink.
    /// </summary>
    public class IikoSinkTests
    {
        /// <summary>
        /// Messages are rendered with the format provider given, and culture-invariant with none.
        /// </summary>
        [Fact]
        public void RendersWithFormatProvider()
        {
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var provider = new NumberFormatInfo { NumberDecimalSeparator = "_" };
            var given = new LoggerConfiguration().WriteTo.IikoSink(provider).CreateLogger();
            var plain = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();

            Assert.Equal("[INFO] 1_5" + Environment.NewLine, Capture(() => given.Information("{Value}", 1.5)));
            Assert.Equal("[INFO] 1.5" + Environment.NewLine, Capture(() => plain.Information("{Value}", 1.5)));
        }

        /// <summary>
        /// Each level reaches the host's log method that it is routed to, with the exception only where it belongs.
        /// </summary>
        /// <param name="level">Level of the event.</param>
        /// <param name="withException">Whether the event carries an exception.</param>
        /// <param name="expected">What reaches the host's log.</param>
        [Theory]
        [InlineData(LogEventLevel.Information, false, "[INFO] m")]
        [InlineData(LogEventLevel.Warning, true, "[WARN] m")]
        [InlineData(LogEventLevel.Error, false, "[ERROR] m")]
        [InlineData(LogEventLevel.Error, true, "[ERROR] m\nSystem.Exception: boom")]
        [InlineData(LogEventLevel.Fatal, false, "[ERROR] m")]
        [InlineData(LogEventLevel.Fatal, true, "[ERROR] m\nSystem.Exception: boom")]
        public void RoutesByLevel(LogEventLevel level, bool withException, string expected)
        {
            var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();

            var output = Capture(() => logger.Write(level, withException ? new Exception("boom") : null, "m"));

            Assert.Equal(expected.Replace("\n", Environment.NewLine) + Environment.NewLine, output);
        }

        /// <summary>
        /// Runs an action and returns what it writes to standard output.
        /// </summary>
        /// <param name="action">Action.</param>
        /// <returns>Standard output written.</returns>
        private static string Capture(Action action)
        {
            var writer = new StringWriter();
            var stdout = Console.Out;
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(stdout);
            }

            return writer.ToString();
        }
    }
}
