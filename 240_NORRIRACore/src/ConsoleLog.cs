using System;

namespace NORRIRA.Core
{
    /// <summary>
    /// Writes errors to the console's error stream.
    /// </summary>
    public static class ConsoleLog
    {
        public static void LogError(string message, string detail)
        {
            Console.Error.WriteLine("{0}: {1}", message, detail);
        }
    }
}
