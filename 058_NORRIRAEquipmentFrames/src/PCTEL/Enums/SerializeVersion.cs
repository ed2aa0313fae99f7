using System;
using Version = System.Version;

namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    /// <summary>
    /// Serialization version
    /// </summary>
    [Serializable]
    internal class SerializeVersion
    {
        /// <summary>
        /// Version 1.0
        /// </summary>
        internal static Version Version_1_0 = new Version(1, 0);

        /// <summary>
        /// Version 1.1
        /// </summary>
        internal static Version Version_1_1 = new Version(1, 1);

        /// <summary>
        /// Version 1.2
        /// </summary>
        internal static Version Version_1_2 = new Version(1, 2);
    }
}
