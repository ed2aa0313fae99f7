using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_RTD12Struct
    {


        public TagVALID OptionalVALID
        {
            get;
            internal set;
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVALID
        {

            public ushort RTD
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RTD = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagVALID tmpVALID = new TagVALID();
                tmpVALID.Decode(frame, cursor, context);
                OptionalVALID = tmpVALID;
            }
        }
    }
}
