using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeRRCause
    {
        public byte Length { get; internal set; }

        public IeRrCause cause { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeRrCause cause_tmp = new IeRrCause();
            cause_tmp.Decode(frame, cursor, context);
            cause = cause_tmp;
        }
    }
}
