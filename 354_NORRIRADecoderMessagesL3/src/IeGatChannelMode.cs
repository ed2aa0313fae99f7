using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeGatChannelMode
    {
        public byte Length { get; internal set; }

        public IeChannelMode mode { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeChannelMode mode_tmp = new IeChannelMode();
            mode_tmp.Decode(frame, cursor, context);
            mode = mode_tmp;
        }
    }
}
