/*
 * Holds the Version values that the frame classes compare against when reading and writing; the
 * spectrum frames shown use only Version_1_0.
 */
using System;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Shared
{
    [Serializable]
        class SerializeVersion
    {
        internal static Version Version_1_0 = new Version(1, 0);
        internal static Version Version_1_1 = new Version(1, 1);
        internal static Version Version_2_0 = new Version(2, 0);
        internal static Version Version_2_1 = new Version(2, 1);
        internal static Version Version_2_2 = new Version(2, 2);
     }
}
