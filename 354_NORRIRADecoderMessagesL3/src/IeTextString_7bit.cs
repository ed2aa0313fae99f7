using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTextString_7bit
    {
        private ReadOnlyCollection<byte> m_string;
        public ReadOnlyCollection<byte> String {
            get {
                if (m_string == null)
                    m_string = new ReadOnlyCollection<byte>(new List<byte>());
                return m_string;
            }
            internal set {
                m_string = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte numberOfOctets)
        {
            var valueOfString_Pos = cursor.BitPosition;
            var lstString = new List<byte>();
            for (var ii = 0; (ii < 292 && ii < ((numberOfOctets * 8) / 7)); ii++) {
                var uintTmp = DataBitConverter.ToUInt32RightAligned(frame.Data, cursor, 7);
                lstString.Add((byte)uintTmp);
            }
            String = new ReadOnlyCollection<byte>(lstString);
            cursor.BitPosition = Math.Min((valueOfString_Pos + (numberOfOctets * 8)), cursor.UpperBitBound + 1);
        }
    }

}
