using System;
using NORRIRA.DataModel;
using NORRIRA.Core;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// Ets Log Structure
    /// </summary>
    [Serializable]
    class VIAEtsLogFrame : DataFrame
    {
        /// <summary>
        /// Version written when a frame is built from data alone.
        /// </summary>
        private const Byte CurrentEtsMessageVersion = 1;
        
        private ByteField messageVersion;

        private ByteArrayField data;

        internal VIAEtsLogFrame(Data data)
            : this(data, CurrentEtsMessageVersion)
        {
        }
        
        /// <summary>
        /// Size in bytes of the version prefix, one ByteField.
        /// </summary>
        internal static int SizeOfMessageVersion
        {
            get { return ByteField.SizeOf; }
        }
    }
}
