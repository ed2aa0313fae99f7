using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeGatRoutingAreaIdentification
    {
        public byte Length { get; internal set; }

        public IeRoutingAreaIdentification rai { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeRoutingAreaIdentification rai_tmp = new IeRoutingAreaIdentification();
            rai_tmp.Decode(frame, cursor, context);
            rai = rai_tmp;
        }
    }
}
