/*
 * Lets the sink be tried by hand: each line from standard input becomes one log event until input
 * ends, and its first word must name a LogEventLevel.
 */
using System;
using Serilog;
using Serilog.Events;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
            logger.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // Splitting into at most two parts keeps the whole message. For "Error Payment
                // declined | card expired", the level is Error, the message template is "Payment
                // declined", and the exception message is "card expired".
                var words = line.Split(new[] { ' ' }, 2);
                var text = (words.Length > 1 ? words[1] : "").Split(new[] { " | " }, 2, StringSplitOptions.None);
                var exception = text.Length > 1 ? new Exception(text[1]) : null;
                logger.Write((LogEventLevel)Enum.Parse(typeof(LogEventLevel), words[0]), exception, text[0]);
            }
        }
    }
}
