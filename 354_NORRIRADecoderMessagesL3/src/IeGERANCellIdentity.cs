using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeGERANCellIdentity
    {
        public byte Length { get; internal set; }

        public IeNasCellIdentity cellIdentity { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeNasCellIdentity cellIdentity_tmp = new IeNasCellIdentity();
            cellIdentity_tmp.Decode(frame, cursor, context);
            cellIdentity = cellIdentity_tmp;
        }
    }
}
