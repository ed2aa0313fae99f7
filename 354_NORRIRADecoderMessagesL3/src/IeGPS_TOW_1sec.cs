using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Container for 25.331 10.3.7.72 IE "GPS_TOW_1sec".
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGPS_TOW_1sec
    {
        public uint GPS_TOW_1sec { get; internal set; }

        /// <summary>
        /// Decodes the ASN.1 encoded frame at the specified offset (cursor).
        /// All values are left in their ASN.1 value range. For example, an
        /// INTEGER in the range (8..16) is left -8, which means that the entire
        /// 0-8 range is representable. You need to interpret the values against
        /// their ASN.1 types.
        /// </summary>
        /// <param name="frame">The encoded bit and byte values.</param>
        /// <param name="cursor">The bit offset at which to decode. Advanced to after the end of this value.</param>
        /// <param name="context">Table decoders and other configuration.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
    		this.GPS_TOW_1sec = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 20);
        }
    }
}
