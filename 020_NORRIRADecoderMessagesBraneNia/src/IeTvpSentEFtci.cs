namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using Diagnostics = System.Diagnostics;
    using Linq = System.Linq;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using IeLengthType = System.Byte;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpSentEFtci
    {
        public byte Length
        {
            get;
            internal set;
        }

        public byte ETFCI
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ETFCI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
