using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeGanLength1_2
    {
        public ushort Length { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // bits
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                Length = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
            }
            else
            {
                Length = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }

    }
}
