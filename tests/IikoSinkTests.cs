/*
 * Checks how IikoSink maps Serilog events onto the host log by capturing standard output, where
 * the stub PluginLog prints each entry as its level, a space and the message.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void EachLevelReachesTheHostLog()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // The de-DE culture is why 1.5 is expected as "1,5".
            var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger();

            logger.Information("Paid {Amount}", 1.5);
            logger.Error(new Exception("card expired"), "Payment declined");
            logger.Error("Printer offline");
            logger.Warning("Low paper");
            logger.Debug("Order {Id}", 7);
            logger.Fatal(new Exception("disk full"), "Front stopped");

            // Debug is expected as WARN and Fatal as ERROR. An exception follows the message after
            // a space as its ToString text, which has no stack trace because it was never thrown.
            Assert.Equal(new[]
            {
                "INFO Paid 1,5",
                "ERROR Payment declined System.Exception: card expired",
                "ERROR Printer offline",
                "WARN Low paper",
                "WARN Order 7",
                "ERROR Front stopped System.Exception: disk full"
            }, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
