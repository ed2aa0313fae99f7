/*
 * Decodes a fixed 15-bit string with no length prefix, storing each bit as one byte in a read-only
 * list.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    public class IeSID
    {
        private ReadOnlyCollection<byte> m__BitStringArray_SID;

        /// <summary>
        /// Returns an empty list before Decode and fifteen entries after it.
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_SID { get { if (m__BitStringArray_SID == null) { m__BitStringArray_SID = new ReadOnlyCollection<byte>(new List<byte>()); } return m__BitStringArray_SID; } internal set { m__BitStringArray_SID = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var _temp = new List<byte>(15);
            // Exactly 15 one-bit reads, so the cursor advances 15 bits in all.
            for (int i = 0; i < 15; i++)
            {
                _temp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_SID = new ReadOnlyCollection<byte>(_temp);
        }
    }
}
