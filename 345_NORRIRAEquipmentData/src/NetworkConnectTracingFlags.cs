/*
 * Flags selecting network connect tracing: RAS and IP logging, combinable.
 */
using System;

namespace NORRIRA.Equipment.Data
{
    [Flags]
    internal enum NetworkConnectTracingFlags
    {
        Ras = 1,
        IpLogging = 2,
    }
}
