/*
 * Decodes a variable-length bit string whose length is stored minus one, keeping each bit as one
 * byte in a read-only list. Decode reads the count first and then the bits from the shared cursor,
 * so whatever follows starts right after the last bit.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core.Utilities;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable(),
    GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeANSI_41_NAS_Parameter
    {
        private ReadOnlyCollection<byte> m__BitStringArray_ANSI_41_NAS_Parameter;

        public ushort _BitStringSize_ANSI_41_NAS_Parameter { get; internal set; }
        /// <summary>
        /// The getter returns an empty list rather than null when Decode has not yet run.
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_ANSI_41_NAS_Parameter { get { if (m__BitStringArray_ANSI_41_NAS_Parameter == null) { m__BitStringArray_ANSI_41_NAS_Parameter = new ReadOnlyCollection<byte>(new List<byte>()); } return m__BitStringArray_ANSI_41_NAS_Parameter; } internal set { m__BitStringArray_ANSI_41_NAS_Parameter = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // An 11-bit prefix spans 0 to 2047, and adding one maps it to 1 to 2048, so a raw 0
            // means one bit and the ushort always fits.
            _BitStringSize_ANSI_41_NAS_Parameter = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) + 1);
            var _temp = new List<byte>(Math.Min(2048, (int)_BitStringSize_ANSI_41_NAS_Parameter));
            for (int i = 0; i < 2048 && i < _BitStringSize_ANSI_41_NAS_Parameter; i++)
            {
                _temp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_ANSI_41_NAS_Parameter = new ReadOnlyCollection<byte>(_temp);
        }
    }
}
