// Stand-in for the POS host's plug-in API: its log writes each entry to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly PluginLog Log = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message, Exception exception)
        {
            Write("ERROR", message + " " + exception);
        }

        public void Error(string message)
        {
            Write("ERROR", message);
        }

        public void Info(string message)
        {
            Write("INFO", message);
        }

        public void Warn(string message)
        {
            Write("WARN", message);
        }

        private static void Write(string level, string message)
        {
            Console.WriteLine(level + " " + message);
        }
    }
}
