using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCipheringKeySequenceNumber
    {
        public byte Spare { get; internal set; }
        public byte KeySequence { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            KeySequence = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }

}
