namespace NORRIRA.Equipment.Pelrebex.Properties
{
    /// <summary>
    /// The part's texts that its files read and that stood nowhere (written from their names and callers).
    /// </summary>
    internal static class Resources
    {
        internal static string ExceptionChannelModuleSynchronizer
        {
            get { return "The channel module has no synchronizer."; }
        }
    }
}

namespace NORRIRA.Equipment.Pelrebex
{
    /// <summary>
    /// The trace texts of the port identification (written from their names and callers).
    /// </summary>
    internal static class Trace
    {
        internal static class PortLayer
        {
            // {0} the port.
            internal static string PortTimeout
            {
                get { return "Port {0} did not answer the AT command in time."; }
            }

            // {0} the exception's message.
            internal static string UncaughtException
            {
                get { return "Port identification failed: {0}"; }
            }
        }
    }
}
