using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Container for 25.331 10.3.5.12 IE "MAC-d-HFN-initial-value".
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMAC_d_HFN_initial_value
	{
        private ReadOnlyCollection<byte> m__BitStringArray_MAC_d_HFN_initial_value;
        public ReadOnlyCollection<byte> _BitStringArray_MAC_d_HFN_initial_value
        {
            get
            {
                if (this.m__BitStringArray_MAC_d_HFN_initial_value == null)
                {
                    this.m__BitStringArray_MAC_d_HFN_initial_value = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m__BitStringArray_MAC_d_HFN_initial_value;
            }
            internal set
            {
                this.m__BitStringArray_MAC_d_HFN_initial_value = value;
            }
        }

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
            List<byte> __listIeMAC_d_HFN_initial_value = new List<byte>(24);
            for (int i = 0; i < 24; i++)
            {
                __listIeMAC_d_HFN_initial_value.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_MAC_d_HFN_initial_value = new ReadOnlyCollection<byte>(__listIeMAC_d_HFN_initial_value);
        }
    }
}
