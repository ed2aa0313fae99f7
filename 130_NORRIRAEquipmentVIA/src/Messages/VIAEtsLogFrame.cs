/*
 * Builds a log frame of one version byte followed by the given data's bytes. Its size is
 * SizeOfMessageVersion plus data.Count, so 20 data bytes give a 21-byte frame.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Core;

namespace NORRIRA.Equipment.VIA.Messages
{
    using Data = NORRIRA.Core.Data;

    /// <summary>
    /// Ets Log Structure
    /// </summary>
    [Serializable]
    class VIAEtsLogFrame : DataFrame
    {
        private const Byte CurrentEtsMessageVersion = 1;
        
        private ByteField messageVersion;

        private ByteArrayField data;

        /// <summary>
        /// Defaults the version byte to CurrentEtsMessageVersion, which is 1.
        /// </summary>
        internal VIAEtsLogFrame(Data data)
            : this(data, CurrentEtsMessageVersion)
        {
        }

        /// <summary>
        /// The version byte, then the ETS message.
        /// </summary>
        internal VIAEtsLogFrame(Data data, Byte version)
            : base(SizeOfMessageVersion + data.Count)
        {
            messageVersion = new ByteField(this);
            messageVersion.Value = version;
            this.data = new ByteArrayField(data.Count, this);
            // Empty data leaves a zero-length field and skips the ToArray call.
            if (data.Count > 0)
            {
                this.data.Value = data.ToArray();
            }
        }
        
        internal static int SizeOfMessageVersion
        {
            get { return ByteField.SizeOf; }
        }
    }
}
