using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePcGeneratedBcchHeader
    {
        public UInt16 ARFCN { get; internal set; }
        public Byte BSIC { get; internal set; }
        public Byte L2PseudoLength { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.BSIC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.L2PseudoLength = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            cursor.Move(2);
        }
    }
}
